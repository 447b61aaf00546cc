/*
 * Adds lazily built, cached entity-set queries to the MileLioEntities object context, grouped by
 * record type. Each getter builds its ObjectQuery on first read, stores it in a backing field and
 * returns that same query for the rest of the context's life. Record types with a Borrado flag can
 * have four variants over one entity set. The plain name preloads related records and hides
 * soft-deleted rows. The underscore name keeps the preloads but returns every row. The Empty name
 * hides deleted rows without preloading, and the _Empty name does neither. Other types get only
 * the Empty and plain variants, both unfiltered.
 */
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Linq;

namespace MileLio.Entities
{
	public partial class MileLioEntities : ObjectContext, IContext
	{
		/// <summary>
		/// Returns credits with ClienteRetail preloaded and soft-deleted rows hidden. Operators
		/// that a caller chains onto this property return new queries, so the cached Include and
		/// filter stay as built for every later caller of this context.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CreditoGenerado> CreditoGeneradoSet
		{
			get
			{
				// A null backing field is the only sign that the query has not been built yet.
				// Nothing here sets it back to null, so the first build is reused until the
				// context is gone.
				if (_creditoGeneradoSet == null)
				{
					// The name passed to CreateObjectSet must be the container's entity set name.
					// Include paths are plain strings too, so a misspelled navigation name
					// compiles and only fails once the query runs.
					_creditoGeneradoSet  = CreateObjectSet<MileLio.Entities.CreditoGenerado>("CreditoGeneradoSet").Include("ClienteRetail");
					// Where returns a new query instead of changing the one it is called on, which
					// is why the result is assigned back. Without that step, soft-deleted credits
					// would stay visible. In the Entity SQL predicate, it is the default alias for
					// the current row.
					_creditoGeneradoSet = _creditoGeneradoSet.Where("it.Borrado = false");
				}
				return  _creditoGeneradoSet;
			}
		}
		/// <summary>
		/// Has the same ClienteRetail preload but no Borrado filter, so soft-deleted credits come
		/// back as well. Its own backing field means building this variant never builds or alters
		/// CreditoGeneradoSet.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CreditoGenerado> _CreditoGeneradoSet
		{
			get
			{
				if (_All_creditoGeneradoSet == null)
				{
					_All_creditoGeneradoSet  = CreateObjectSet<MileLio.Entities.CreditoGenerado>("CreditoGeneradoSet").Include("ClienteRetail");
				}
				return  _All_creditoGeneradoSet;
			}
		}
		/// <summary>
		/// A bare query over the same credit entity set, with nothing preloaded and nothing
		/// filtered. Every variant reads one entity set, so under the default merge option a row
		/// found through any of them is the same tracked object in this context.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CreditoGenerado> _EmptyCreditoGeneradoSet
		{
			get
			{
				if (_EmptyAll_creditoGeneradoSet == null)
				{
					_EmptyAll_creditoGeneradoSet  = CreateObjectSet<MileLio.Entities.CreditoGenerado>("CreditoGeneradoSet");
				}
				return  _EmptyAll_creditoGeneradoSet;
			}
		}
		/// <summary>
		/// Hides soft-deleted accounts but preloads nothing, so the generated query adds no joins
		/// and Empresa is not filled in by it.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CuentaContable> EmptyCuentaContableSet
		{
			get
			{
				if (_empty_cuentaContableSet == null)
				{
					_empty_cuentaContableSet  = CreateObjectSet<MileLio.Entities.CuentaContable>("CuentaContableSet");
					_empty_cuentaContableSet = _empty_cuentaContableSet.Where("it.Borrado = false");
				}
				return  _empty_cuentaContableSet;
			}
		}
		/// <summary>
		/// Returns accounts with Empresa preloaded, leaving out rows whose Borrado is true.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CuentaContable> CuentaContableSet
		{
			get
			{
				if (_cuentaContableSet == null)
				{
					_cuentaContableSet  = CreateObjectSet<MileLio.Entities.CuentaContable>("CuentaContableSet").Include("Empresa");
					_cuentaContableSet = _cuentaContableSet.Where("it.Borrado = false");
				}
				return  _cuentaContableSet;
			}
		}
		/// <summary>
		/// Keeps the Empresa preload but returns soft-deleted accounts as well.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CuentaContable> _CuentaContableSet
		{
			get
			{
				if (_All_cuentaContableSet == null)
				{
					_All_cuentaContableSet  = CreateObjectSet<MileLio.Entities.CuentaContable>("CuentaContableSet").Include("Empresa");
				}
				return  _All_cuentaContableSet;
			}
		}
		/// <summary>
		/// Has no preload and no filter, so it returns every account row as stored.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CuentaContable> _EmptyCuentaContableSet
		{
			get
			{
				if (_EmptyAll_cuentaContableSet == null)
				{
					_EmptyAll_cuentaContableSet  = CreateObjectSet<MileLio.Entities.CuentaContable>("CuentaContableSet");
				}
				return  _EmptyAll_cuentaContableSet;
			}
		}
		/// <summary>
		/// Neither CuotaVendedorMayorista variant applies a Borrado filter, so both return every
		/// row. This one also skips the preloads.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CuotaVendedorMayorista> EmptyCuotaVendedorMayoristaSet
		{
			get
			{
				if (_empty_cuotaVendedorMayoristaSet == null)
				{
					_empty_cuotaVendedorMayoristaSet  = CreateObjectSet<MileLio.Entities.CuotaVendedorMayorista>("CuotaVendedorMayoristaSet");
				}
				return  _empty_cuotaVendedorMayoristaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.CuotaVendedorMayorista> CuotaVendedorMayoristaSet
		{
			get
			{
				if (_cuotaVendedorMayoristaSet == null)
				{
					// The chained Include calls add both paths to one query, so each row arrives
					// with its SKUEmpresa and its VendedorMayorista.
					_cuotaVendedorMayoristaSet  = CreateObjectSet<MileLio.Entities.CuotaVendedorMayorista>("CuotaVendedorMayoristaSet").Include("SKUEmpresa").Include("VendedorMayorista");
				}
				return  _cuotaVendedorMayoristaSet;
			}
		}
		/// <summary>
		/// CurvaTalles has no preloads and no filter in either variant, so this property and
		/// CurvaTallesSet build identical queries, each cached in its own field.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CurvaTalles> EmptyCurvaTallesSet
		{
			get
			{
				if (_empty_curvaTallesSet == null)
				{
					_empty_curvaTallesSet  = CreateObjectSet<MileLio.Entities.CurvaTalles>("CurvaTallesSet");
				}
				return  _empty_curvaTallesSet;
			}
		}
		public ObjectQuery<MileLio.Entities.CurvaTalles> CurvaTallesSet
		{
			get
			{
				if (_curvaTallesSet == null)
				{
					_curvaTallesSet  = CreateObjectSet<MileLio.Entities.CurvaTalles>("CurvaTallesSet");
				}
				return  _curvaTallesSet;
			}
		}
		public ObjectQuery<MileLio.Entities.CurvaTallesItem> EmptyCurvaTallesItemSet
		{
			get
			{
				if (_empty_curvaTallesItemSet == null)
				{
					_empty_curvaTallesItemSet  = CreateObjectSet<MileLio.Entities.CurvaTallesItem>("CurvaTallesItemSet");
				}
				return  _empty_curvaTallesItemSet;
			}
		}
		/// <summary>
		/// Each CurvaTallesItem row arrives with its CurvaTalles and Talle preloaded, and no rows
		/// are filtered out.
		/// </summary>
		public ObjectQuery<MileLio.Entities.CurvaTallesItem> CurvaTallesItemSet
		{
			get
			{
				if (_curvaTallesItemSet == null)
				{
					_curvaTallesItemSet  = CreateObjectSet<MileLio.Entities.CurvaTallesItem>("CurvaTallesItemSet").Include("CurvaTalles").Include("Talle");
				}
				return  _curvaTallesItemSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DatosEmpresa> EmptyDatosEmpresaSet
		{
			get
			{
				if (_empty_datosEmpresaSet == null)
				{
					_empty_datosEmpresaSet  = CreateObjectSet<MileLio.Entities.DatosEmpresa>("DatosEmpresaSet");
				}
				return  _empty_datosEmpresaSet;
			}
		}
		/// <summary>
		/// Returns DatosEmpresa rows with Contacto preloaded. No Borrado filter applies.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DatosEmpresa> DatosEmpresaSet
		{
			get
			{
				if (_datosEmpresaSet == null)
				{
					_datosEmpresaSet  = CreateObjectSet<MileLio.Entities.DatosEmpresa>("DatosEmpresaSet").Include("Contacto");
				}
				return  _datosEmpresaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DatosEmpresaContacto> EmptyDatosEmpresaContactoSet
		{
			get
			{
				if (_empty_datosEmpresaContactoSet == null)
				{
					_empty_datosEmpresaContactoSet  = CreateObjectSet<MileLio.Entities.DatosEmpresaContacto>("DatosEmpresaContactoSet");
				}
				return  _empty_datosEmpresaContactoSet;
			}
		}
		/// <summary>
		/// DatosEmpresaContacto has no preloads, so this property builds the same unfiltered query
		/// as EmptyDatosEmpresaContactoSet, cached separately.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DatosEmpresaContacto> DatosEmpresaContactoSet
		{
			get
			{
				if (_datosEmpresaContactoSet == null)
				{
					_datosEmpresaContactoSet  = CreateObjectSet<MileLio.Entities.DatosEmpresaContacto>("DatosEmpresaContactoSet");
				}
				return  _datosEmpresaContactoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DatosEmpresaDireccion> EmptyDatosEmpresaDireccionSet
		{
			get
			{
				if (_empty_datosEmpresaDireccionSet == null)
				{
					_empty_datosEmpresaDireccionSet  = CreateObjectSet<MileLio.Entities.DatosEmpresaDireccion>("DatosEmpresaDireccionSet");
				}
				return  _empty_datosEmpresaDireccionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DatosEmpresaDireccion> DatosEmpresaDireccionSet
		{
			get
			{
				if (_datosEmpresaDireccionSet == null)
				{
					// Preloads both ends of each link, DatosEmpresa and Direccion, so every row
					// arrives with the two records it joins.
					_datosEmpresaDireccionSet  = CreateObjectSet<MileLio.Entities.DatosEmpresaDireccion>("DatosEmpresaDireccionSet").Include("DatosEmpresa").Include("Direccion");
				}
				return  _datosEmpresaDireccionSet;
			}
		}
		/// <summary>
		/// Hides soft-deleted deposits without preloading Direccion, Sucursal or UbicacionDefault.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Deposito> EmptyDepositoSet
		{
			get
			{
				if (_empty_depositoSet == null)
				{
					_empty_depositoSet  = CreateObjectSet<MileLio.Entities.Deposito>("DepositoSet");
					_empty_depositoSet = _empty_depositoSet.Where("it.Borrado = false");
				}
				return  _empty_depositoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Deposito> DepositoSet
		{
			get
			{
				if (_depositoSet == null)
				{
					// One query brings each deposit with its Direccion, Sucursal and
					// UbicacionDefault. Rows whose Borrado is true are left out.
					_depositoSet  = CreateObjectSet<MileLio.Entities.Deposito>("DepositoSet").Include("Direccion").Include("Sucursal").Include("UbicacionDefault");
					_depositoSet = _depositoSet.Where("it.Borrado = false");
				}
				return  _depositoSet;
			}
		}
		/// <summary>
		/// Has the same three preloads as DepositoSet, but soft-deleted deposits are included.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Deposito> _DepositoSet
		{
			get
			{
				if (_All_depositoSet == null)
				{
					_All_depositoSet  = CreateObjectSet<MileLio.Entities.Deposito>("DepositoSet").Include("Direccion").Include("Sucursal").Include("UbicacionDefault");
				}
				return  _All_depositoSet;
			}
		}
		/// <summary>
		/// Returns every deposit row, with no preloads and no filter.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Deposito> _EmptyDepositoSet
		{
			get
			{
				if (_EmptyAll_depositoSet == null)
				{
					_EmptyAll_depositoSet  = CreateObjectSet<MileLio.Entities.Deposito>("DepositoSet");
				}
				return  _EmptyAll_depositoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstante> EmptyDepositoEstanteSet
		{
			get
			{
				if (_empty_depositoEstanteSet == null)
				{
					_empty_depositoEstanteSet  = CreateObjectSet<MileLio.Entities.DepositoEstante>("DepositoEstanteSet");
					_empty_depositoEstanteSet = _empty_depositoEstanteSet.Where("it.Borrado = false");
				}
				return  _empty_depositoEstanteSet;
			}
		}
		/// <summary>
		/// A DepositoEstante row is preloaded with its Estanteria alone. No deeper path such as
		/// Estanteria.Pasillo is included, so rows from this set don't carry it preloaded.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DepositoEstante> DepositoEstanteSet
		{
			get
			{
				if (_depositoEstanteSet == null)
				{
					_depositoEstanteSet  = CreateObjectSet<MileLio.Entities.DepositoEstante>("DepositoEstanteSet").Include("Estanteria");
					_depositoEstanteSet = _depositoEstanteSet.Where("it.Borrado = false");
				}
				return  _depositoEstanteSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstante> _DepositoEstanteSet
		{
			get
			{
				if (_All_depositoEstanteSet == null)
				{
					_All_depositoEstanteSet  = CreateObjectSet<MileLio.Entities.DepositoEstante>("DepositoEstanteSet").Include("Estanteria");
				}
				return  _All_depositoEstanteSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstante> _EmptyDepositoEstanteSet
		{
			get
			{
				if (_EmptyAll_depositoEstanteSet == null)
				{
					_EmptyAll_depositoEstanteSet  = CreateObjectSet<MileLio.Entities.DepositoEstante>("DepositoEstanteSet");
				}
				return  _EmptyAll_depositoEstanteSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstanteria> EmptyDepositoEstanteriaSet
		{
			get
			{
				if (_empty_depositoEstanteriaSet == null)
				{
					_empty_depositoEstanteriaSet  = CreateObjectSet<MileLio.Entities.DepositoEstanteria>("DepositoEstanteriaSet");
					_empty_depositoEstanteriaSet = _empty_depositoEstanteriaSet.Where("it.Borrado = false");
				}
				return  _empty_depositoEstanteriaSet;
			}
		}
		/// <summary>
		/// Returns DepositoEstanteria rows whose Borrado is false, with Pasillo preloaded one path
		/// deep.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DepositoEstanteria> DepositoEstanteriaSet
		{
			get
			{
				if (_depositoEstanteriaSet == null)
				{
					_depositoEstanteriaSet  = CreateObjectSet<MileLio.Entities.DepositoEstanteria>("DepositoEstanteriaSet").Include("Pasillo");
					_depositoEstanteriaSet = _depositoEstanteriaSet.Where("it.Borrado = false");
				}
				return  _depositoEstanteriaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstanteria> _DepositoEstanteriaSet
		{
			get
			{
				if (_All_depositoEstanteriaSet == null)
				{
					_All_depositoEstanteriaSet  = CreateObjectSet<MileLio.Entities.DepositoEstanteria>("DepositoEstanteriaSet").Include("Pasillo");
				}
				return  _All_depositoEstanteriaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoEstanteria> _EmptyDepositoEstanteriaSet
		{
			get
			{
				if (_EmptyAll_depositoEstanteriaSet == null)
				{
					_EmptyAll_depositoEstanteriaSet  = CreateObjectSet<MileLio.Entities.DepositoEstanteria>("DepositoEstanteriaSet");
				}
				return  _EmptyAll_depositoEstanteriaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoPasillo> EmptyDepositoPasilloSet
		{
			get
			{
				if (_empty_depositoPasilloSet == null)
				{
					_empty_depositoPasilloSet  = CreateObjectSet<MileLio.Entities.DepositoPasillo>("DepositoPasilloSet");
					_empty_depositoPasilloSet = _empty_depositoPasilloSet.Where("it.Borrado = false");
				}
				return  _empty_depositoPasilloSet;
			}
		}
		/// <summary>
		/// Returns DepositoPasillo rows whose Borrado is false, with Deposito preloaded.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DepositoPasillo> DepositoPasilloSet
		{
			get
			{
				if (_depositoPasilloSet == null)
				{
					_depositoPasilloSet  = CreateObjectSet<MileLio.Entities.DepositoPasillo>("DepositoPasilloSet").Include("Deposito");
					_depositoPasilloSet = _depositoPasilloSet.Where("it.Borrado = false");
				}
				return  _depositoPasilloSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoPasillo> _DepositoPasilloSet
		{
			get
			{
				if (_All_depositoPasilloSet == null)
				{
					_All_depositoPasilloSet  = CreateObjectSet<MileLio.Entities.DepositoPasillo>("DepositoPasilloSet").Include("Deposito");
				}
				return  _All_depositoPasilloSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoPasillo> _EmptyDepositoPasilloSet
		{
			get
			{
				if (_EmptyAll_depositoPasilloSet == null)
				{
					_EmptyAll_depositoPasilloSet  = CreateObjectSet<MileLio.Entities.DepositoPasillo>("DepositoPasilloSet");
				}
				return  _EmptyAll_depositoPasilloSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoUbicacion> EmptyDepositoUbicacionSet
		{
			get
			{
				if (_empty_depositoUbicacionSet == null)
				{
					_empty_depositoUbicacionSet  = CreateObjectSet<MileLio.Entities.DepositoUbicacion>("DepositoUbicacionSet");
					_empty_depositoUbicacionSet = _empty_depositoUbicacionSet.Where("it.Borrado = false");
				}
				return  _empty_depositoUbicacionSet;
			}
		}
		/// <summary>
		/// The only deposit-related set here that preloads four records at once: Deposito, Estante,
		/// Estanteria and Pasillo, each as a separate path. Soft-deleted rows are excluded.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DepositoUbicacion> DepositoUbicacionSet
		{
			get
			{
				if (_depositoUbicacionSet == null)
				{
					_depositoUbicacionSet  = CreateObjectSet<MileLio.Entities.DepositoUbicacion>("DepositoUbicacionSet").Include("Deposito").Include("Estante").Include("Estanteria").Include("Pasillo");
					_depositoUbicacionSet = _depositoUbicacionSet.Where("it.Borrado = false");
				}
				return  _depositoUbicacionSet;
			}
		}
		/// <summary>
		/// Has the same four preloads, with soft-deleted rows kept.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DepositoUbicacion> _DepositoUbicacionSet
		{
			get
			{
				if (_All_depositoUbicacionSet == null)
				{
					_All_depositoUbicacionSet  = CreateObjectSet<MileLio.Entities.DepositoUbicacion>("DepositoUbicacionSet").Include("Deposito").Include("Estante").Include("Estanteria").Include("Pasillo");
				}
				return  _All_depositoUbicacionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DepositoUbicacion> _EmptyDepositoUbicacionSet
		{
			get
			{
				if (_EmptyAll_depositoUbicacionSet == null)
				{
					_EmptyAll_depositoUbicacionSet  = CreateObjectSet<MileLio.Entities.DepositoUbicacion>("DepositoUbicacionSet");
				}
				return  _EmptyAll_depositoUbicacionSet;
			}
		}
		/// <summary>
		/// Direccion has no preloads in any variant, so this property and DireccionSet build the
		/// same filtered query and cache it in two separate fields.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Direccion> EmptyDireccionSet
		{
			get
			{
				if (_empty_direccionSet == null)
				{
					_empty_direccionSet  = CreateObjectSet<MileLio.Entities.Direccion>("DireccionSet");
					_empty_direccionSet = _empty_direccionSet.Where("it.Borrado = false");
				}
				return  _empty_direccionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Direccion> DireccionSet
		{
			get
			{
				if (_direccionSet == null)
				{
					_direccionSet  = CreateObjectSet<MileLio.Entities.Direccion>("DireccionSet");
					_direccionSet = _direccionSet.Where("it.Borrado = false");
				}
				return  _direccionSet;
			}
		}
		/// <summary>
		/// Likewise, _DireccionSet and _EmptyDireccionSet both return every address, deleted ones
		/// included, from two separately cached queries.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Direccion> _DireccionSet
		{
			get
			{
				if (_All_direccionSet == null)
				{
					_All_direccionSet  = CreateObjectSet<MileLio.Entities.Direccion>("DireccionSet");
				}
				return  _All_direccionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Direccion> _EmptyDireccionSet
		{
			get
			{
				if (_EmptyAll_direccionSet == null)
				{
					_EmptyAll_direccionSet  = CreateObjectSet<MileLio.Entities.Direccion>("DireccionSet");
				}
				return  _EmptyAll_direccionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Documento> EmptyDocumentoSet
		{
			get
			{
				if (_empty_documentoSet == null)
				{
					_empty_documentoSet  = CreateObjectSet<MileLio.Entities.Documento>("DocumentoSet");
					_empty_documentoSet = _empty_documentoSet.Where("it.Borrado = false");
				}
				return  _empty_documentoSet;
			}
		}
		/// <summary>
		/// Returns documents with nine related records preloaded, excluding soft-deleted ones. Each
		/// Include path adds a join to the generated SQL, so this query costs more than
		/// EmptyDocumentoSet, which returns the same rows without them.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Documento> DocumentoSet
		{
			get
			{
				if (_documentoSet == null)
				{
					_documentoSet  = CreateObjectSet<MileLio.Entities.Documento>("DocumentoSet").Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios");
					_documentoSet = _documentoSet.Where("it.Borrado = false");
				}
				return  _documentoSet;
			}
		}
		/// <summary>
		/// Applies the same nine preloads over every document, soft-deleted ones included.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Documento> _DocumentoSet
		{
			get
			{
				if (_All_documentoSet == null)
				{
					_All_documentoSet  = CreateObjectSet<MileLio.Entities.Documento>("DocumentoSet").Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios");
				}
				return  _All_documentoSet;
			}
		}
		/// <summary>
		/// Returns every document row, with no preloads and no filter.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Documento> _EmptyDocumentoSet
		{
			get
			{
				if (_EmptyAll_documentoSet == null)
				{
					_EmptyAll_documentoSet  = CreateObjectSet<MileLio.Entities.Documento>("DocumentoSet");
				}
				return  _EmptyAll_documentoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.DocumentoFormulario> EmptyDocumentoFormularioSet
		{
			get
			{
				if (_empty_documentoFormularioSet == null)
				{
					_empty_documentoFormularioSet  = CreateObjectSet<MileLio.Entities.DocumentoFormulario>("DocumentoFormularioSet");
				}
				return  _empty_documentoFormularioSet;
			}
		}
		/// <summary>
		/// Preloads Documento and Formulario and applies no Borrado filter. The
		/// DocumentoFormularioLinea list is not part of this query; that property runs its own
		/// query on first read.
		/// </summary>
		public ObjectQuery<MileLio.Entities.DocumentoFormulario> DocumentoFormularioSet
		{
			get
			{
				if (_documentoFormularioSet == null)
				{
					_documentoFormularioSet  = CreateObjectSet<MileLio.Entities.DocumentoFormulario>("DocumentoFormularioSet").Include("Documento").Include("Formulario");
				}
				return  _documentoFormularioSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Empresa> EmptyEmpresaSet
		{
			get
			{
				if (_empty_empresaSet == null)
				{
					_empty_empresaSet  = CreateObjectSet<MileLio.Entities.Empresa>("EmpresaSet");
					_empty_empresaSet = _empty_empresaSet.Where("it.Borrado = false");
				}
				return  _empty_empresaSet;
			}
		}
		/// <summary>
		/// Returns companies with nine related records preloaded and soft-deleted ones hidden.
		/// Imagen is not among them, so rows from this set don't carry it preloaded.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Empresa> EmpresaSet
		{
			get
			{
				if (_empresaSet == null)
				{
					_empresaSet  = CreateObjectSet<MileLio.Entities.Empresa>("EmpresaSet").Include("Direccion").Include("GrupoComercial").Include("ImpuestoIVA").Include("ListaPrecioValuacionSaldos").Include("Moneda").Include("ConfiguracionContable").Include("Pais").Include("TipoDocumentoIdentidadDefault").Include("TerminoPagoDefault");
					_empresaSet = _empresaSet.Where("it.Borrado = false");
				}
				return  _empresaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Empresa> _EmpresaSet
		{
			get
			{
				if (_All_empresaSet == null)
				{
					// Unlike EmpresaSet, this unfiltered variant also preloads Imagen. It returns
					// every company, deleted ones included, with ten related records.
					_All_empresaSet  = CreateObjectSet<MileLio.Entities.Empresa>("EmpresaSet").Include("Direccion").Include("GrupoComercial").Include("Imagen").Include("ImpuestoIVA").Include("ListaPrecioValuacionSaldos").Include("Moneda").Include("ConfiguracionContable").Include("Pais").Include("TipoDocumentoIdentidadDefault").Include("TerminoPagoDefault");
				}
				return  _All_empresaSet;
			}
		}
		/// <summary>
		/// Returns every company row, with no preloads and no filter.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Empresa> _EmptyEmpresaSet
		{
			get
			{
				if (_EmptyAll_empresaSet == null)
				{
					_EmptyAll_empresaSet  = CreateObjectSet<MileLio.Entities.Empresa>("EmpresaSet");
				}
				return  _EmptyAll_empresaSet;
			}
		}
		/// <summary>
		/// Encuesta has no preloads and no filter in either variant. None of the Encuesta sets in
		/// this group filters on Borrado, so they all return every row.
		/// </summary>
		public ObjectQuery<MileLio.Entities.Encuesta> EmptyEncuestaSet
		{
			get
			{
				if (_empty_encuestaSet == null)
				{
					_empty_encuestaSet  = CreateObjectSet<MileLio.Entities.Encuesta>("EncuestaSet");
				}
				return  _empty_encuestaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.Encuesta> EncuestaSet
		{
			get
			{
				if (_encuestaSet == null)
				{
					_encuestaSet  = CreateObjectSet<MileLio.Entities.Encuesta>("EncuestaSet");
				}
				return  _encuestaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaPregRespuesta> EmptyEncuestaPregRespuestaSet
		{
			get
			{
				if (_empty_encuestaPregRespuestaSet == null)
				{
					_empty_encuestaPregRespuestaSet  = CreateObjectSet<MileLio.Entities.EncuestaPregRespuesta>("EncuestaPregRespuestaSet");
				}
				return  _empty_encuestaPregRespuestaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaPregRespuesta> EncuestaPregRespuestaSet
		{
			get
			{
				if (_encuestaPregRespuestaSet == null)
				{
					// Each EncuestaPregRespuesta row arrives with TipoPregunta preloaded.
					_encuestaPregRespuestaSet  = CreateObjectSet<MileLio.Entities.EncuestaPregRespuesta>("EncuestaPregRespuestaSet").Include("TipoPregunta");
				}
				return  _encuestaPregRespuestaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaPregunta> EmptyEncuestaPreguntaSet
		{
			get
			{
				if (_empty_encuestaPreguntaSet == null)
				{
					_empty_encuestaPreguntaSet  = CreateObjectSet<MileLio.Entities.EncuestaPregunta>("EncuestaPreguntaSet");
				}
				return  _empty_encuestaPreguntaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaPregunta> EncuestaPreguntaSet
		{
			get
			{
				if (_encuestaPreguntaSet == null)
				{
					// Preloads both the Encuesta and the TipoPregunta of every EncuestaPregunta
					// row.
					_encuestaPreguntaSet  = CreateObjectSet<MileLio.Entities.EncuestaPregunta>("EncuestaPreguntaSet").Include("Encuesta").Include("TipoPregunta");
				}
				return  _encuestaPreguntaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaResultPreg> EmptyEncuestaResultPregSet
		{
			get
			{
				if (_empty_encuestaResultPregSet == null)
				{
					_empty_encuestaResultPregSet  = CreateObjectSet<MileLio.Entities.EncuestaResultPreg>("EncuestaResultPregSet");
				}
				return  _empty_encuestaResultPregSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaResultPreg> EncuestaResultPregSet
		{
			get
			{
				if (_encuestaResultPregSet == null)
				{
					// Preloads four records per row: Respuesta, Pregunta, Resultado and Producto.
					// Each is a separate Include path and so a separate join.
					_encuestaResultPregSet  = CreateObjectSet<MileLio.Entities.EncuestaResultPreg>("EncuestaResultPregSet").Include("Respuesta").Include("Pregunta").Include("Resultado").Include("Producto");
				}
				return  _encuestaResultPregSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaResultado> EmptyEncuestaResultadoSet
		{
			get
			{
				if (_empty_encuestaResultadoSet == null)
				{
					_empty_encuestaResultadoSet  = CreateObjectSet<MileLio.Entities.EncuestaResultado>("EncuestaResultadoSet");
				}
				return  _empty_encuestaResultadoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaResultado> EncuestaResultadoSet
		{
			get
			{
				if (_encuestaResultadoSet == null)
				{
					// Returns EncuestaResultado rows with Encuesta, Sucursal and Usuario
					// preloaded.
					_encuestaResultadoSet  = CreateObjectSet<MileLio.Entities.EncuestaResultado>("EncuestaResultadoSet").Include("Encuesta").Include("Sucursal").Include("Usuario");
				}
				return  _encuestaResultadoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EncuestaTipoPregunta> EmptyEncuestaTipoPreguntaSet
		{
			get
			{
				if (_empty_encuestaTipoPreguntaSet == null)
				{
					_empty_encuestaTipoPreguntaSet  = CreateObjectSet<MileLio.Entities.EncuestaTipoPregunta>("EncuestaTipoPreguntaSet");
				}
				return  _empty_encuestaTipoPreguntaSet;
			}
		}
		/// <summary>
		/// EncuestaTipoPregunta has no preloads, so this property returns the same rows as
		/// EmptyEncuestaTipoPreguntaSet.
		/// </summary>
		public ObjectQuery<MileLio.Entities.EncuestaTipoPregunta> EncuestaTipoPreguntaSet
		{
			get
			{
				if (_encuestaTipoPreguntaSet == null)
				{
					_encuestaTipoPreguntaSet  = CreateObjectSet<MileLio.Entities.EncuestaTipoPregunta>("EncuestaTipoPreguntaSet");
				}
				return  _encuestaTipoPreguntaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EntradaSalida> EmptyEntradaSalidaSet
		{
			get
			{
				if (_empty_entradaSalidaSet == null)
				{
					_empty_entradaSalidaSet  = CreateObjectSet<MileLio.Entities.EntradaSalida>("EntradaSalidaSet");
				}
				return  _empty_entradaSalidaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EntradaSalida> EntradaSalidaSet
		{
			get
			{
				if (_entradaSalidaSet == null)
				{
					// Returns EntradaSalida rows with Sucursal, Usuario and TipoEmpleado
					// preloaded. No Borrado filter applies.
					_entradaSalidaSet  = CreateObjectSet<MileLio.Entities.EntradaSalida>("EntradaSalidaSet").Include("Sucursal").Include("Usuario").Include("TipoEmpleado");
				}
				return  _entradaSalidaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EnvioVenta> EmptyEnvioVentaSet
		{
			get
			{
				if (_empty_envioVentaSet == null)
				{
					_empty_envioVentaSet  = CreateObjectSet<MileLio.Entities.EnvioVenta>("EnvioVentaSet");
				}
				return  _empty_envioVentaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EnvioVenta> EnvioVentaSet
		{
			get
			{
				if (_envioVentaSet == null)
				{
					// Preloads two separate navigation paths, DireccionFacturacion and
					// DireccionEnvio, so both related records of a row are filled in by the one
					// query.
					_envioVentaSet  = CreateObjectSet<MileLio.Entities.EnvioVenta>("EnvioVentaSet").Include("DireccionFacturacion").Include("DireccionEnvio");
				}
				return  _envioVentaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EstructuraUnidadGestion> EmptyEstructuraUnidadGestionSet
		{
			get
			{
				if (_empty_estructuraUnidadGestionSet == null)
				{
					_empty_estructuraUnidadGestionSet  = CreateObjectSet<MileLio.Entities.EstructuraUnidadGestion>("EstructuraUnidadGestionSet");
				}
				return  _empty_estructuraUnidadGestionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.EstructuraUnidadGestion> EstructuraUnidadGestionSet
		{
			get
			{
				if (_estructuraUnidadGestionSet == null)
				{
					// Preloads Categoria, UnidadGestion and ValorDefecto for each
					// EstructuraUnidadGestion row.
					_estructuraUnidadGestionSet  = CreateObjectSet<MileLio.Entities.EstructuraUnidadGestion>("EstructuraUnidadGestionSet").Include("Categoria").Include("UnidadGestion").Include("ValorDefecto");
				}
				return  _estructuraUnidadGestionSet;
			}
		}
		public ObjectQuery<MileLio.Entities.FacturaLinea> EmptyFacturaLineaSet
		{
			get
			{
				if (_empty_facturaLineaSet == null)
				{
					_empty_facturaLineaSet  = CreateObjectSet<MileLio.Entities.FacturaLinea>("FacturaLineaSet");
				}
				return  _empty_facturaLineaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.FacturaLinea> FacturaLineaSet
		{
			get
			{
				if (_facturaLineaSet == null)
				{
					// Returns FacturaLinea rows with Factura, SKUEmpresa, UnidadVenta and
					// ImpuestoIVA preloaded. No rows are filtered out.
					_facturaLineaSet  = CreateObjectSet<MileLio.Entities.FacturaLinea>("FacturaLineaSet").Include("Factura").Include("SKUEmpresa").Include("UnidadVenta").Include("ImpuestoIVA");
				}
				return  _facturaLineaSet;
			}
		}
		public ObjectQuery<MileLio.Entities.FacturaMedioPago> EmptyFacturaMedioPagoSet
		{
			get
			{
				if (_empty_facturaMedioPagoSet == null)
				{
					_empty_facturaMedioPagoSet  = CreateObjectSet<MileLio.Entities.FacturaMedioPago>("FacturaMedioPagoSet");
				}
				return  _empty_facturaMedioPagoSet;
			}
		}
		public ObjectQuery<MileLio.Entities.FacturaMedioPago> FacturaMedioPagoSet
		{
			get
			{
				if (_facturaMedioPagoSet == null)
				{
					// The widest preload in this group, with eleven Include paths per
					// FacturaMedioPago row, from Factura to DocDevolucionIVAPromo. Every path adds
					// a join. EmptyFacturaMedioPagoSet returns the same unfiltered rows without
					// any of them.
					_facturaMedioPagoSet  = CreateObjectSet<MileLio.Entities.FacturaMedioPago>("FacturaMedioPagoSet").Include("Factura").Include("Cotizacion").Include("Moneda").Include("ChequeBanco").Include("TarjetaCreditoBanco").Include("TarjetaFidFidelizacionCliente").Include("TarjetaCreditoPlanPagos").Include("TarjetaCreditoPromocionFinanciera").Include("TipoMedioPago").Include("Vale").Include("DocDevolucionIVAPromo");
				}
				return  _facturaMedioPagoSet;
			}
		}
		/// <summary>
		/// Filtered like FallaMercaderiaSet but without TipoFalla, so it returns only rows whose
		/// Borrado is false and preloads nothing.
		/// </summary>
		public ObjectQuery<MileLio.Entities.FallaMercaderia> EmptyFallaMercaderiaSet
		{
			get
			{
				if (_empty_fallaMercaderiaSet == null)
				{
					_empty_fallaMercaderiaSet  = CreateObjectSet<MileLio.Entities.FallaMercaderia>("FallaMercaderiaSet");
					_empty_fallaMercaderiaSet = _empty_fallaMercaderiaSet.Where("it.Borrado = false");
				}
				return  _empty_fallaMercaderiaSet;
			}
		}
		/// <summary>
		/// Returns FallaMercaderia rows with TipoFalla preloaded and soft-deleted ones hidden.
		/// </summary>
		public ObjectQuery<MileLio.Entities.FallaMercaderia> FallaMercaderiaSet
		{
			get
			{
				if (_fallaMercaderiaSet == null)
				{
					_fallaMercaderiaSet  = CreateObjectSet<MileLio.Entities.FallaMercaderia>("FallaMercaderiaSet").Include("TipoFalla");
					_fallaMercaderiaSet = _fallaMercaderiaSet.Where("it.Borrado = false");
				}
				return  _fallaMercaderiaSet;
			}
		}
	}
}
