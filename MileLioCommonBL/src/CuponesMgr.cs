/*
 * Manages promotional coupons: issuing, reserving, marking as used, cancelling and reactivating
 * them, and rendering them as reports that can be emailed. Coupon IDs reserved during a sale sit
 * in a static list shared by every instance in the process. MarcarCuponesUsados later stamps those
 * coupons with the invoice, or ClearCuponesNoUsados drops them. Single coupons are built from
 * configuration parameters or a printer mapping, saved, then rendered through
 * GenerateReporteCupon. Batch issuance draws random grouped codes from a cryptographic generator
 * and checks them against existing codes in the database before using them.
 */
namespace MileLio.Common.BL {

#region Usings

using MileLio.Common.BL.Model;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Reports;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Xml.Linq;

using SpParam = MileLio.Entities.ParametroInst;
using SpParamColl = System.Collections.Generic.List<MileLio.Entities.ParametroInst>;
using DevExpress.XtraReports.UI;

#endregion

public partial class CuponesMgr : BLManager {

	#region Propiedades

	private const string FileNamePrefix = "Cupon_";
	/// <summary>
	/// Static, so every CuponesMgr instance in the process sees the same reservations; it stays
	/// null until the first ReservarCupon call.
	/// </summary>
	private static List<EntityID<CuponPromo>> CuponesReservados;
	private static readonly RandomNumberGenerator GeneradorAleatorio = RandomNumberGenerator.Create();

	/// <summary>
	/// Twelve characters split into groups of LongitudGrupoCodigo gives three groups; the length
	/// should stay a multiple of the group size so that FormatearCodigoConGuiones keeps every
	/// character.
	/// </summary>
	const int LongitudCodigoCupon = 12;
	const int LongitudGrupoCodigo = 4;

	#endregion

	#region Construcción & Destrucción

	public CuponesMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
		: base(context, callerUser, empresa, sucursal) {   }

	#endregion

	#region Métodos Públicos

	/// <summary>
	/// Lazily creates the shared list and adds the ID only if absent, so reserving the same coupon
	/// twice keeps a single entry.
	/// </summary>
	public void ReservarCupon(EntityID<CuponPromo> IDCUpon) {
		if (CuponesReservados == null) CuponesReservados = new List<EntityID<CuponPromo>>();
		if (!CuponesReservados.Contains(IDCUpon))
			CuponesReservados.Add(IDCUpon);
	}

	/// <summary>
	/// Does nothing when no list exists yet or the ID was never reserved.
	/// </summary>
	public void DesreservarCupon(EntityID<CuponPromo> IDCUpon) {
		if (CuponesReservados == null || !CuponesReservados.Contains(IDCUpon)) return;

		CuponesReservados.Remove(IDCUpon);
	}

	/// <summary>
	/// Stamps each reserved coupon with the current time and the invoice ID, then empties the list
	/// so the next sale starts with no reservations.
	/// </summary>
	public void MarcarCuponesUsados(EntityID<Factura> IdFactura) {
		if (CuponesReservados == null || CuponesReservados.Count == 0) return;

		foreach (EntityID<CuponPromo> cp in CuponesReservados) {
			var CuponPromo = Context.EmptyCUPON_PROMO
						.Where(x => x.IDCuponPromo == cp.ID).FirstOrDefault();
			CuponPromo.FechaUso = DateTime.Now;
			CuponPromo.IDDocumentoUso = IdFactura.ID;
			Context.ApplyChanges(CuponPromo);
		}
		CuponesReservados.Clear();
	}

	/// <summary>
	/// Discards the reservations without touching any coupon records, for example when a sale is
	/// abandoned.
	/// </summary>
	public void ClearCuponesNoUsados() {
		if (CuponesReservados == null || CuponesReservados.Count == 0) return;

		CuponesReservados.Clear();
	}

	/// <summary>
	/// Returns null when nothing was ever reserved, and otherwise a possibly empty list of reserved
	/// coupons that already have a use date or a using document. Reserved IDs with no matching row
	/// are skipped.
	/// </summary>
	public List<CuponPromo> CheckVigenciaCuponesReservados() {
		if (CuponesReservados == null) return null;
		var retCuponesNoVigentes = new List<CuponPromo>();
		foreach (EntityID<CuponPromo> cp in CuponesReservados) {
			var CuponPromo = Context.EmptyCUPON_PROMO
						.Where(x => x.IDCuponPromo == cp.ID).FirstOrDefault();
			if (CuponPromo != null && (CuponPromo.FechaUso.HasValue ||
						CuponPromo.IDDocumentoUso.HasValue)) {
				retCuponesNoVigentes.Add(CuponPromo);
			}
		}
		return retCuponesNoVigentes;
	}

	/// <summary>
	/// A coupon matches either through the ID that CuponPromo.GetIDFromCodigo derives from each
	/// code or through its stored CodigoCupon, so both kinds of code are found in one query. Moneda
	/// is included for callers that need the currency.
	/// </summary>
	public List<CuponPromo> ObtenerCuponesPromo(List<string> codCupones) {
		if (codCupones == null) throw new ArgumentNullException("codCupones");
		var idsCuponesPromo = codCupones.Select(codCupon => CuponPromo.GetIDFromCodigo(codCupon)).ToList();
		var ret = Context.EmptyCUPON_PROMO
				.Include(x => x.Moneda)
				.Where(x => idsCuponesPromo.Contains(x.IDCuponPromo) || codCupones.Contains(x.CodigoCupon)).ToList();
		return ret;
	}

	/// <summary>
	/// Cancelling appends a marker to the text, appends an audit note with the user and reason to
	/// Dato4, and sets FechaUso, so CheckVigenciaCuponesReservados then reports the coupon as not
	/// valid.
	/// </summary>
	public void CancelarCuponPromo(CuponPromoSelectionData cuponData, string observaciones) {
		CuponPromo cuponPromo = Context.EmptyCUPON_PROMO
						.Where(x => x.IDCuponPromo == cuponData.IDCuponPromo)
						.FirstOrDefault();
		if (cuponPromo == null)
			throw new EntityNotFoundException(typeof(CuponPromo), cuponData.IDCuponPromo);

		cuponPromo.TextoCupon += "*CANCELADO*";
		cuponPromo.Dato4 += "Cancelado por: " + CallerUser.NombreUsuario + ", Motivo de Cancelación: " + observaciones;
		cuponPromo.FechaUso = DateTime.Now;

		Context.ApplyChanges(cuponPromo);
	}

	/// <summary>
	/// Undoes a cancellation by removing the marker and clearing FechaUso. IDDocumentoUso is left
	/// untouched, so a coupon already tied to an invoice still counts as used.
	/// </summary>
	public void ReactivarCuponPromo(CuponPromoSelectionData cuponData) {
		CuponPromo cuponPromo = Context.EmptyCUPON_PROMO
						.Where(x => x.IDCuponPromo == cuponData.IDCuponPromo)
						.FirstOrDefault();
		if (cuponPromo == null)
			throw new EntityNotFoundException(typeof(CuponPromo), cuponData.IDCuponPromo);

		cuponPromo.TextoCupon = cuponPromo.TextoCupon.Replace("*CANCELADO*", string.Empty);
		cuponPromo.Dato4 += " Reactivado por: " + CallerUser.NombreUsuario;
		cuponPromo.FechaUso = null;

		Context.ApplyChanges(cuponPromo);
	}

	/// <summary>
	/// Returns null when the report parameter is absent or its entity ID is empty or zero, and
	/// throws when the referenced layout does not exist. Parameters are looked up at branch level
	/// when a Sucursal is set, otherwise at company level.
	/// </summary>
	public Tuple<CuponPromo, XtraReport> GenerarCuponDescuentoActualizacionMail(ClienteFinalRetail cliente) {
		if (cliente == null) throw new ArgumentNullException("cliente");

		ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
		SpParam ParamCupon = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_REPORTE, true);
		if (ParamCupon == null)
			return null;

		var idReporte = ParamCupon.GetIDEntidad();
		if (!idReporte.HasValue || idReporte == 0)
			return null;

		ReporteLayout reporte = Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == idReporte.Value).FirstOrDefault();
		if (reporte == null)
			throw new EntityNotFoundException(typeof(ReporteLayout), idReporte.Value);

		CuponPromo cuponPromo = new CuponPromo();
		// Validity, discount, amount and text are each optional. For example, a validity parameter
		// of 30 makes the coupon expire 30 days after today.
		SpParam Vigencia = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_VIGENCIA, true);
		if (Vigencia != null)
			cuponPromo.Vencimiento = DateTime.Today.AddDays(Vigencia.GetInt());
		SpParam Descuento = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_DTO, true);
		if (Descuento != null)
			cuponPromo.ValorDto = (double)Descuento.GetDecimal();
		SpParam ImporteDescuento = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_IMPORTE, true);
		if (ImporteDescuento != null)
			cuponPromo.ValorImporte = ImporteDescuento.GetDecimal();

		cuponPromo.TextoCupon = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_TEXTO_CUPON, true)?.GetString();

		cuponPromo.IDReporteLayout = ParamCupon.GetIDEntidad();
		cuponPromo.MailEnviado = cliente.Email;
		cuponPromo.IDUsuarioGeneracion = CallerUser.ID;
		cuponPromo.IDCliente = cliente.ID;
		cuponPromo.IDSucursalEmision = Sucursal?.ID;

		Context.ApplyChanges(cuponPromo);
		// The coupon is saved before rendering, so the report can show its generated ID.
		Context.SaveChanges();

		XtraReport cuponReporte = this.GenerateReporteCupon(cuponPromo, reporte);
		return Tuple.Create(cuponPromo, cuponReporte);
	}

	/// <summary>
	/// Expiry is fixed at 120 days in the company's local currency. Dato4 receives the next
	/// preprinted number, taken from the numerator whose ID is the mapping's IDImpresoraVirtual.
	/// Dato1 and Dato5 record the invoice ID and its client text.
	/// </summary>
	public Tuple<CuponPromo, XtraReport> GenerarCuponChequeObsequio(FacturaSelectionData factura, MapeoImpresoraLocal mapeo, decimal montoCupon, EntityID<POS> pos) {
		ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
		DocumentoCommonMgr docMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);

		ReporteLayout reporte = Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == mapeo.IDReporteLayout).FirstOrDefault();
		if (reporte == null)
			throw new EntityNotFoundException(typeof(ReporteLayout), mapeo.IDReporteLayout.Value);

		CuponPromo cuponPromo = new CuponPromo();
		cuponPromo.Vencimiento = DateTime.Today.AddDays(120);
		cuponPromo.ValorImporte = montoCupon;
		cuponPromo.IDMonedaImporte = Empresa.IDMonedaLocal;
		cuponPromo.TextoCupon = "Cheque Obsequio";
		cuponPromo.IDReporteLayout = reporte.ID;
		cuponPromo.MailEnviado = null;
		cuponPromo.IDUsuarioGeneracion = CallerUser.ID;
		cuponPromo.IDCliente = factura.IDCliente;
		cuponPromo.IDSucursalEmision = Sucursal?.ID;
		var numero = docMgr.GetSiguienteNumeroPreimpreso(new EntityID<FormularioNumerador>(mapeo.IDImpresoraVirtual.Value), false, true);
		cuponPromo.Dato4 = numero + "";
		cuponPromo.Dato1 = factura.ID;
		cuponPromo.Dato5 = factura.ClienteString;
		
		Context.ApplyChanges(cuponPromo);
		Context.SaveChanges();

		XtraReport cuponReporte = this.GenerateReporteCupon(cuponPromo, reporte);
		return Tuple.Create(cuponPromo, cuponReporte);
	}

	/// <summary>
	/// Creates cantidadAGenerar coupons with unique fresh codes but does not call SaveChanges,
	/// unlike the single-coupon generators. descripcion must not be null because it is trimmed, and
	/// it is cut to 200 characters.
	/// </summary>
	public void GenerarCupononesPorMonto(
		string TextoCupon,
		DateTime FechaVencimiento,
		EntityID<Moneda> idMoneda,
		decimal montoCupon,
		EntityID<ReporteLayout> idReporteImpresion,
		int cantidadAGenerar,
		string descripcion,
		string separador
	) {
		var codigosGenerados = GenerarCodigosCuponesBatch(cantidadAGenerar, separador);
		// With a negative count the generator returns an empty list, so 0 differs from the request
		// and this throws; a count of zero passes and creates nothing.
		if (codigosGenerados.Count != cantidadAGenerar) {
			throw new InvalidOperationException("La cantidad de códigos generados no coincide con la solicitada.");
		}

		for (int i = 0; i < cantidadAGenerar; i++) {
			CuponPromo cupon = new CuponPromo {
				Vencimiento = FechaVencimiento,
				ValorImporte = montoCupon,
				IDMonedaImporte = idMoneda.ID,
				TextoCupon = TextoCupon,
				IDReporteLayout = IDsHelper.GetIDOrNull(idReporteImpresion),
				MailEnviado = null,
				IDUsuarioGeneracion = CallerUser.ID,
				IDCliente = null,
				IDSucursalEmision = Sucursal?.ID,
				UsrCreacion = CallerUser.ID
			};
			cupon.Descripcion = StringUtils.LimitMaxLength(descripcion.Trim(), 200, true);

			cupon.CodigoCupon = codigosGenerados.ElementAt(i);

			Context.ApplyChanges(cupon);
		}
	}


	/// <summary>
	/// Replaces the description as given, with none of the trimming or length limit used in batch
	/// generation.
	/// </summary>
	public void ModificarDescripcionCuponPromo(long idCuponPromo, string descripcion) {
		var cuponPromo = Context.EmptyCUPON_PROMO.Where(x => x.IDCuponPromo == idCuponPromo).FirstOrDefault();
		if (cuponPromo == null)
			throw new EntityNotFoundException(typeof(CuponPromo), idCuponPromo);
		cuponPromo.Descripcion = descripcion;
		Context.ApplyChanges(cuponPromo);
	}

	/// <summary>
	/// Selects the coupon with the highest IDCuponPromo that belongs to the client or was mailed to
	/// the address and that uses the configured mail layout. It rebuilds the report from that
	/// layout and returns null on each missing-configuration case or when no coupon matches.
	/// </summary>
	public Tuple<CuponPromo, XtraReport> GetUltimoCupon(EntityID<Cliente> IDCliente, string MailCliente) {
		if (IDCliente == null) throw new ArgumentNullException("IDCliente");

		ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
		SpParam ParamCupon = confMgr.GetValorParametroInDatabase(Sucursal ?? (ISTEntity)Empresa, ParametrosCodes.CUPON_CAMBIO_MAIL_REPORTE, true);
		if (ParamCupon == null)
			return null;

		var idReporte = ParamCupon.GetIDEntidad();
		if (!idReporte.HasValue || idReporte == 0)
			return null;

		ReporteLayout reporte = Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == idReporte.Value).FirstOrDefault();
		if (reporte == null)
			throw new EntityNotFoundException(typeof(ReporteLayout), idReporte.Value);

		CuponPromo cuponPromo = Context.EmptyCUPON_PROMO
						.Where(x =>
							(x.IDCliente == IDCliente.ID || x.MailEnviado.Equals(MailCliente))
							&& x.IDReporteLayout == idReporte.Value
						)
						.OrderByDescending(x => x.IDCuponPromo)
						.FirstOrDefault();
		if (cuponPromo == null)
			return null;

		XtraReport cuponReporte = this.GenerateReporteCupon(cuponPromo, reporte);

		return Tuple.Create(cuponPromo, cuponReporte);
	}

	/// <summary>
	/// Returns false without sending when the coupon or report is missing or the coupon has no
	/// email address. true only means the message was passed to MailUtils.SendMail.
	/// </summary>
	public bool EnviarCuponMail(CuponPromo cupon, XtraReport reporteCupon, MailConfig mailConfig, MailUtils.AsyncMailSendCompleted asyncCompleted = null) {
		if (cupon == null || reporteCupon == null)
			return false;
		if (cupon.MailEnviado.IsNullOrWhiteSpace())
			return false;

		bool noUsarAgent = true;
		if (noUsarAgent) {
			var mailMessage = reporteCupon.ExportToMail(mailConfig.Address, cupon.MailEnviado, cupon.TextoCupon);
			MailUtils.SendMail(mailConfig, mailMessage, true, asyncCompleted);
		} else {
			string filePath = Path.Combine(ApplicationHelper.GetMailsToSendFolder(), FileNamePrefix + StringUtils.FormatString("{0}_{1}", cupon.IDCuponPromo, DateTime.Now.Millisecond + ".png"));
			var ImageOptions = reporteCupon.ExportOptions.Image;
			ImageOptions.Format = ImageFormat.Png;
			reporteCupon.ExportToImage(filePath);
			MailUtils.SendMail(mailConfig, cupon.MailEnviado, cupon.TextoCupon, "Adjuntamos tu cupón de descuento.", true, filePath, asyncCompleted);
		}

		return true;
	}

	#endregion

	#region Métodos Privados

	/// <summary>
	/// Loads the stored layout into a fresh report and binds a one-element list holding the coupon,
	/// so the layout's fields resolve against it. CreateDocument builds the pages so the report is
	/// ready for export.
	/// </summary>
	private XtraReport GenerateReporteCupon(CuponPromo cupon, ReporteLayout reporteLayout) {
		if (reporteLayout == null) throw new ArgumentNullException("reporteLayout");

		XtraReport cuponReporte = new XtraReport();
		ReportsUtils.LoadLayout(reporteLayout.Layout, cuponReporte);

		List<object> source = new List<object>();
		source.Add(cupon);
		cuponReporte.DataSource = source;
		cuponReporte.CreateDocument();

		return cuponReporte;
	}

	/// <summary>
	/// First fills an in-memory set until it holds the requested number of distinct codes. It then
	/// removes any that already exist in the database using a single query. Each replacement code
	/// is checked against both the database and the set before being added, so the result holds
	/// exactly cantidad unique, unused codes.
	/// </summary>
	private List<string> GenerarCodigosCuponesBatch(int cantidad, string separador) {
		var codigosGenerados = new HashSet<string>();
		//Hago una primera pasada acumulando los códigos generados, pero validando que no esté repetido en el conjunto.
		while (codigosGenerados.Count < cantidad) {
			var codigoGenerado = GenerarCodigoAleatorio(separador);
			if (!codigosGenerados.Contains(codigoGenerado)) {
				codigosGenerados.Add(codigoGenerado);
			}
		}

		//Luego verifico esos códigos generados en el conjunto contra los que existan en la base de datos.
		var codigosAEliminar = TraerCodigosCuponesExistentesDesdeBD(codigosGenerados);

		//Una variable hashset temporal donde guardo mis cupones del batch que fueron removidos.
		var removidos = new HashSet<String>(codigosAEliminar);

		//Elimino del hashset "codigosGenerados" los códigos de cupones inválidos ( que ya existen ). 
		//Esos códigos los recorro haciendo uso de la variable "removidos".
		foreach (var codigo in removidos) {
			codigosGenerados.Remove(codigo);
		}

		//En este punto el hashset tiene menos elementos de los que necesito, así que genero nuevos códigos hasta completar la cantidad.
		while (codigosGenerados.Count < cantidad) {
			string nuevoCodigo = null;
			bool codigoValido = false;

			while (!codigoValido) {
				nuevoCodigo = GenerarCodigoAleatorio(separador);

				var existe = new HashSet<string>();
				existe.Add(nuevoCodigo);

				// Verificar que no exista en base ni en memoria
				codigoValido = !TraerCodigosCuponesExistentesDesdeBD(existe).Contains(nuevoCodigo) && !codigosGenerados.Contains(nuevoCodigo);
			}
			codigosGenerados.Add(nuevoCodigo);
		}

		return codigosGenerados.ToList();
	}

	private static string GenerarCodigoAleatorio(string separador) {
		const string caracteres = "ABCDEFGHJKMNPQRSTUVWXYZ23456789";
		// Each of the 12 positions picks independently from the 31-character alphabet, giving
		// 31^12 possible codes.
		string codigo = new string(Enumerable.Repeat(caracteres, LongitudCodigoCupon).Select(s => s[SiguienteIndiceAleatorio(s.Length)]).ToArray());
		return FormatearCodigoConGuiones(codigo, separador);
	}

	/// <summary>
	/// Rejection sampling keeps the modulo unbiased. For maximo 31, 256 % 31 is 8, so limite is
	/// 248; bytes 248–255 are redrawn, and each index then maps to exactly 8 of the 248 accepted
	/// byte values.
	/// </summary>
	private static int SiguienteIndiceAleatorio(int maximo) {
		var buffer = new byte[1];
		int limite = 256 - (256 % maximo);
		do {
			GeneradorAleatorio.GetBytes(buffer);
		} while (buffer[0] >= limite);
		return buffer[0] % maximo;
	}

	/// <summary>
	/// Cuts the code into consecutive groups of four and joins them, so "ABCD2345EFGH" with "-"
	/// becomes "ABCD-2345-EFGH". A null separator joins the groups with nothing between them.
	/// </summary>
	private static string FormatearCodigoConGuiones(string codigo, string separador) {
		return string.Join(separador ?? "", Enumerable.Range(0, codigo.Length / LongitudGrupoCodigo)
							.Select(i => codigo.Substring(i * LongitudGrupoCodigo, LongitudGrupoCodigo)));
	}

	/// <summary>
	/// Returns the subset of the given codes already stored on some coupon, found through one query
	/// filtered by the whole set.
	/// </summary>
	private List<string> TraerCodigosCuponesExistentesDesdeBD(HashSet<string> cupones) {
		var codigosExistentes = Context.CUPON_PROMO
			.Where(x => cupones.Contains(x.CodigoCupon))
			.Select(x => x.CodigoCupon)
			.ToList();

		return codigosExistentes;
	}

	#endregion

}
}
