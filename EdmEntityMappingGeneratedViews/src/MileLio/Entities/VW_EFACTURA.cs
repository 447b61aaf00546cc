/*
 * Holds one invoice row as a serializable entity in which every persisted field reports its own
 * edits to an ObjectChangeTracker. Each tracked setter first compares the old and new values. It
 * then either hands the old value to the tracker or, for the three composite-key members, refuses
 * the change unless tracking is off or the entity is in the Added state. After storing the value
 * it calls OnPropertyChanged, which promotes the tracker state to Modified and raises
 * PropertyChanged. The tracker is created lazily by its getter, so every setter depends on that
 * getter, and deserialization callbacks switch tracking on once loading ends.
 */
using MileLio.Commons.Interfaces;
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace MileLio.Entities
{
    /// <summary>
    /// With IsReference set, DataContractSerializer writes each instance once and emits references
    /// for repeats, so a graph that reaches the same invoice twice deserializes to a single object.
    /// Only members marked DataMember are part of the contract, which leaves the audit fields and
    /// RowVersion below out of it.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VW_EFACTURA : ISTAuditableEntity, IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// These four audit values and RowVersion are plain auto-properties. Assigning them never
        /// touches the ChangeTracker, records no original value and raises no PropertyChanged, so
        /// an entity whose only edits are here keeps whatever tracker state it had.
        /// </summary>
        public long UsrCreacion { get; set; }
        public Nullable<long> UsrModificacion { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a new instance reports DateTime.MinValue until something
        /// assigns it.
        /// </summary>
        public DateTime FechaCreacion { get; set; }
        public Nullable<DateTime> FechaModificacion { get; set; }
        /// <summary>
        /// The getter hands back the stored array itself, so writing into the returned array
        /// changes this entity's value in place without any setter running.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Every read throws ErrorDeProgramacionException, because identity here is the three
        /// members EmpresaId, FEFechaAlta and FECabId. Code that handles entities generically must
        /// test HasOnePropertyID, which is false, before touching ID or IDPropertyName, and read
        /// the key members instead.
        /// </summary>
        [IgnoreDataMember]
        public long ID
        {
            get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'VW_EFACTURA' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); }
        }
        /// <summary>
        /// Gives the same false answer as HasOnePropertyID, but is static, so callers that hold
        /// only the type and no instance can ask it.
        /// </summary>
        [DataMember]
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }
        /// <summary>
        /// Throws for the same reason as ID: no single property name can stand for a key made of
        /// three members.
        /// </summary>
        public string IDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'VW_EFACTURA' tiene una clave compuesta, y por lo tanto no se puede llamar a 'IDPropertyName'"); } }
        /// <summary>
        /// First of the three key members. The setter ignores an assignment equal to the current
        /// value. Otherwise, with tracking enabled, it allows the change only in the Added state
        /// and throws InvalidOperationException in every other state, so a tracked entity that is
        /// not new cannot be re-keyed. With tracking disabled, any value is accepted.
        /// </summary>
        [DataMember]
        public decimal EmpresaId
        {
            get { return _empresaId; }
            set
            {
                // Decimal equality ignores trailing zeros. With _empresaId at 1.0m, assigning
                // 1.00m compares equal, so nothing is stored, no exception is thrown even on a
                // tracked Unchanged entity, and the field keeps its scale of one decimal.
                if (_empresaId != value)
                {
                    // The state test is nested inside the enabled test, so a disabled tracker lets
                    // the key change in any state. Unlike the ordinary members, the old key value
                    // is never passed to RecordOriginalValue.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'EmpresaId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when the change is permitted. If permission came from the Added
                    // state, the following OnPropertyChanged leaves the state at Added. If it came
                    // from tracking being off, that call can still move any state other than Added
                    // or Deleted to Modified, because OnPropertyChanged never reads
                    // ChangeTrackingEnabled.
                    _empresaId = value;
                    OnPropertyChanged("EmpresaId");
                }
            }
        }
        /// <summary>
        /// Starts at 0m, so a freshly constructed entity reports key 0 until assigned, and the
        /// first assignment of any non-zero value counts as a change.
        /// </summary>
        private decimal _empresaId;
        /// <summary>
        /// Second key member, guarded exactly like EmpresaId: equal values are skipped, and a
        /// differing value is refused while tracking is on and the state is not Added.
        /// </summary>
        [DataMember]
        public DateTime FEFechaAlta
        {
            get { return _fEFechaAlta; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks is therefore treated as no change, and the
                // stored Kind is kept.
                if (_fEFechaAlta != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'FEFechaAlta' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fEFechaAlta = value;
                    OnPropertyChanged("FEFechaAlta");
                }
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue, so a new entity's key date is MinValue until set.
        /// </summary>
        private DateTime _fEFechaAlta;
        /// <summary>
        /// Third key member; together with EmpresaId and FEFechaAlta it forms the identity that
        /// makes ID throw. It defaults to 0m and follows the same rule: it can change only while
        /// untracked or Added.
        /// </summary>
        [DataMember]
        public decimal FECabId
        {
            get { return _fECabId; }
            set
            {
                if (_fECabId != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Example: an entity with tracking on, in the Unchanged state and holding
                        // FECabId 15, is assigned 16. The exception is thrown here before the
                        // field is touched, so the value stays 15, the state is not changed and no
                        // PropertyChanged is raised.
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'FECabId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fECabId = value;
                    OnPropertyChanged("FECabId");
                }
            }
        }
        private decimal _fECabId;
        /// <summary>
        /// From here on, every DataMember setter follows one pattern: skip if equal, record the old
        /// value, store, notify. Unlike the key members, these accept changes in any tracker state,
        /// Deleted included, and never check ChangeTrackingEnabled themselves.
        /// </summary>
        [DataMember]
        public Nullable<short> FEIDDocTipoCFE
        {
            get { return _fEIDDocTipoCFE; }
            set
            {
                // This is a lifted comparison on short?. Null against null is equal and skipped,
                // while null against 3 differs and proceeds. Values must already fit in a short
                // (-32768 to 32767); any narrowing from a wider type happens in the caller.
                if (_fEIDDocTipoCFE != value)
                {
                    // The old value is handed over before the field is overwritten, which is why
                    // the tracker receives the previous value rather than the new one. Boxing a
                    // null short? passes a null reference, and a non-null one arrives boxed as a
                    // plain short.
                    ChangeTracker.RecordOriginalValue("FEIDDocTipoCFE", _fEIDDocTipoCFE);
                    _fEIDDocTipoCFE = value;
                    // Runs after the store, so PropertyChanged handlers that read the property see
                    // the new value. The string literal must match the property name exactly, both
                    // here and in RecordOriginalValue, or listeners keyed on the name will not
                    // react.
                    OnPropertyChanged("FEIDDocTipoCFE");
                }
            }
        }
        private Nullable<short> _fEIDDocTipoCFE;
        /// <summary>
        /// For strings, != compares contents ordinally and case-sensitively. Changing "A" to "a"
        /// counts as a change, while assigning an equal string held in a different instance does
        /// not.
        /// </summary>
        [DataMember]
        public string FEIDDocSerie
        {
            get { return _fEIDDocSerie; }
            set
            {
                // Null and the empty string are distinct here. Replacing null with "" records null
                // as the original, stores "", and marks an Unchanged entity Modified.
                if (_fEIDDocSerie != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocSerie", _fEIDDocSerie);
                    _fEIDDocSerie = value;
                    OnPropertyChanged("FEIDDocSerie");
                }
            }
        }
        private string _fEIDDocSerie;
        /// <summary>
        /// Any int or null is stored as given; nothing checks sign or range against FEIDDocSerie or
        /// any other member.
        /// </summary>
        [DataMember]
        public Nullable<int> FEIDDocNro
        {
            get { return _fEIDDocNro; }
            set
            {
                if (_fEIDDocNro != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocNro", _fEIDDocNro);
                    _fEIDDocNro = value;
                    OnPropertyChanged("FEIDDocNro");
                }
            }
        }
        private Nullable<int> _fEIDDocNro;
        /// <summary>
        /// Once both sides have values, a nullable DateTime compares like DateTime, ignoring Kind.
        /// Null against DateTime.MinValue is still a change, because only one side has a value.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FEIDDocFchEmis
        {
            get { return _fEIDDocFchEmis; }
            set
            {
                if (_fEIDDocFchEmis != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocFchEmis", _fEIDDocFchEmis);
                    _fEIDDocFchEmis = value;
                    OnPropertyChanged("FEIDDocFchEmis");
                }
            }
        }
        private Nullable<System.DateTime> _fEIDDocFchEmis;
        /// <summary>
        /// Stored independently of every other FEIDDoc member; a change here records and notifies
        /// only this property.
        /// </summary>
        [DataMember]
        public Nullable<short> FEIDDocTipoTraslado
        {
            get { return _fEIDDocTipoTraslado; }
            set
            {
                if (_fEIDDocTipoTraslado != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocTipoTraslado", _fEIDDocTipoTraslado);
                    _fEIDDocTipoTraslado = value;
                    OnPropertyChanged("FEIDDocTipoTraslado");
                }
            }
        }
        private Nullable<short> _fEIDDocTipoTraslado;
        /// <summary>
        /// No check ties this value to FEIDDocPeriodoHasta. A Desde later than Hasta is stored
        /// without complaint, and each of the two is recorded separately in the tracker.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FEIDDocPeriodoDesde
        {
            get { return _fEIDDocPeriodoDesde; }
            set
            {
                if (_fEIDDocPeriodoDesde != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocPeriodoDesde", _fEIDDocPeriodoDesde);
                    _fEIDDocPeriodoDesde = value;
                    OnPropertyChanged("FEIDDocPeriodoDesde");
                }
            }
        }
        private Nullable<System.DateTime> _fEIDDocPeriodoDesde;
        [DataMember]
        public Nullable<System.DateTime> FEIDDocPeriodoHasta
        {
            get { return _fEIDDocPeriodoHasta; }
            set
            {
                if (_fEIDDocPeriodoHasta != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocPeriodoHasta", _fEIDDocPeriodoHasta);
                    _fEIDDocPeriodoHasta = value;
                    OnPropertyChanged("FEIDDocPeriodoHasta");
                }
            }
        }
        private Nullable<System.DateTime> _fEIDDocPeriodoHasta;
        [DataMember]
        public Nullable<short> FEIDDocMntBruto
        {
            get { return _fEIDDocMntBruto; }
            set
            {
                if (_fEIDDocMntBruto != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocMntBruto", _fEIDDocMntBruto);
                    _fEIDDocMntBruto = value;
                    OnPropertyChanged("FEIDDocMntBruto");
                }
            }
        }
        private Nullable<short> _fEIDDocMntBruto;
        /// <summary>
        /// Accepts any short or null; there is no list of allowed codes, so validating the value is
        /// up to the caller.
        /// </summary>
        [DataMember]
        public Nullable<short> FEIDDocFmaPago
        {
            get { return _fEIDDocFmaPago; }
            set
            {
                if (_fEIDDocFmaPago != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocFmaPago", _fEIDDocFmaPago);
                    _fEIDDocFmaPago = value;
                    OnPropertyChanged("FEIDDocFmaPago");
                }
            }
        }
        private Nullable<short> _fEIDDocFmaPago;
        /// <summary>
        /// Independent of FEIDDocFchEmis; nothing here requires this date to fall after the
        /// emission date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FEIDDocFchVenc
        {
            get { return _fEIDDocFchVenc; }
            set
            {
                if (_fEIDDocFchVenc != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocFchVenc", _fEIDDocFchVenc);
                    _fEIDDocFchVenc = value;
                    OnPropertyChanged("FEIDDocFchVenc");
                }
            }
        }
        private Nullable<System.DateTime> _fEIDDocFchVenc;
        /// <summary>
        /// Text member: trailing spaces count as a difference, so assigning the same text padded
        /// with a space records an original and raises PropertyChanged.
        /// </summary>
        [DataMember]
        public string FEIDDocClauVenta
        {
            get { return _fEIDDocClauVenta; }
            set
            {
                if (_fEIDDocClauVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocClauVenta", _fEIDDocClauVenta);
                    _fEIDDocClauVenta = value;
                    OnPropertyChanged("FEIDDocClauVenta");
                }
            }
        }
        private string _fEIDDocClauVenta;
        [DataMember]
        public Nullable<short> FEIDDocModVenta
        {
            get { return _fEIDDocModVenta; }
            set
            {
                if (_fEIDDocModVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocModVenta", _fEIDDocModVenta);
                    _fEIDDocModVenta = value;
                    OnPropertyChanged("FEIDDocModVenta");
                }
            }
        }
        private Nullable<short> _fEIDDocModVenta;
        [DataMember]
        public Nullable<short> FEIDDocViaTransp
        {
            get { return _fEIDDocViaTransp; }
            set
            {
                if (_fEIDDocViaTransp != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocViaTransp", _fEIDDocViaTransp);
                    _fEIDDocViaTransp = value;
                    OnPropertyChanged("FEIDDocViaTransp");
                }
            }
        }
        private Nullable<short> _fEIDDocViaTransp;
        /// <summary>
        /// Decimal equality ignores scale: with 12.0m stored, assigning 12m is skipped and the
        /// stored value keeps its trailing zero.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FEEMIRUCEmisor
        {
            get { return _fEEMIRUCEmisor; }
            set
            {
                if (_fEEMIRUCEmisor != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIRUCEmisor", _fEEMIRUCEmisor);
                    _fEEMIRUCEmisor = value;
                    OnPropertyChanged("FEEMIRUCEmisor");
                }
            }
        }
        private Nullable<decimal> _fEEMIRUCEmisor;
        /// <summary>
        /// Ordinary string member; no length limit is applied here, so any limit the database
        /// column has surfaces only when the data is saved.
        /// </summary>
        [DataMember]
        public string FEEMIRznSoc
        {
            get { return _fEEMIRznSoc; }
            set
            {
                if (_fEEMIRznSoc != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIRznSoc", _fEEMIRznSoc);
                    _fEEMIRznSoc = value;
                    OnPropertyChanged("FEEMIRznSoc");
                }
            }
        }
        private string _fEEMIRznSoc;
        [DataMember]
        public string FEEMINomComercial
        {
            get { return _fEEMINomComercial; }
            set
            {
                if (_fEEMINomComercial != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMINomComercial", _fEEMINomComercial);
                    _fEEMINomComercial = value;
                    OnPropertyChanged("FEEMINomComercial");
                }
            }
        }
        private string _fEEMINomComercial;
        [DataMember]
        public string FEEMIGiroEmis
        {
            get { return _fEEMIGiroEmis; }
            set
            {
                if (_fEEMIGiroEmis != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIGiroEmis", _fEEMIGiroEmis);
                    _fEEMIGiroEmis = value;
                    OnPropertyChanged("FEEMIGiroEmis");
                }
            }
        }
        private string _fEEMIGiroEmis;
        /// <summary>
        /// Stored exactly as given, with no format check; a value that differs only in letter case
        /// or whitespace still counts as a change.
        /// </summary>
        [DataMember]
        public string FEEMICorreoEmisor
        {
            get { return _fEEMICorreoEmisor; }
            set
            {
                if (_fEEMICorreoEmisor != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMICorreoEmisor", _fEEMICorreoEmisor);
                    _fEEMICorreoEmisor = value;
                    OnPropertyChanged("FEEMICorreoEmisor");
                }
            }
        }
        private string _fEEMICorreoEmisor;
        [DataMember]
        public string FEEMIEmiSucursal
        {
            get { return _fEEMIEmiSucursal; }
            set
            {
                if (_fEEMIEmiSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIEmiSucursal", _fEEMIEmiSucursal);
                    _fEEMIEmiSucursal = value;
                    OnPropertyChanged("FEEMIEmiSucursal");
                }
            }
        }
        private string _fEEMIEmiSucursal;
        /// <summary>
        /// A short? member; the change test and tracking work as for FEIDDocTipoCFE, and null is a
        /// valid stored value.
        /// </summary>
        [DataMember]
        public Nullable<short> FEEMICdgDGISucur
        {
            get { return _fEEMICdgDGISucur; }
            set
            {
                if (_fEEMICdgDGISucur != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMICdgDGISucur", _fEEMICdgDGISucur);
                    _fEEMICdgDGISucur = value;
                    OnPropertyChanged("FEEMICdgDGISucur");
                }
            }
        }
        private Nullable<short> _fEEMICdgDGISucur;
        [DataMember]
        public string FEEMIDomFiscal
        {
            get { return _fEEMIDomFiscal; }
            set
            {
                if (_fEEMIDomFiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIDomFiscal", _fEEMIDomFiscal);
                    _fEEMIDomFiscal = value;
                    OnPropertyChanged("FEEMIDomFiscal");
                }
            }
        }
        private string _fEEMIDomFiscal;
        [DataMember]
        public string FEEMICiudad
        {
            get { return _fEEMICiudad; }
            set
            {
                if (_fEEMICiudad != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMICiudad", _fEEMICiudad);
                    _fEEMICiudad = value;
                    OnPropertyChanged("FEEMICiudad");
                }
            }
        }
        private string _fEEMICiudad;
        [DataMember]
        public string FEEMIDepartamento
        {
            get { return _fEEMIDepartamento; }
            set
            {
                if (_fEEMIDepartamento != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIDepartamento", _fEEMIDepartamento);
                    _fEEMIDepartamento = value;
                    OnPropertyChanged("FEEMIDepartamento");
                }
            }
        }
        private string _fEEMIDepartamento;
        /// <summary>
        /// Kept separate from FERECDocRecep: changing one records and notifies only that member, so
        /// callers that must change both make two assignments, each producing its own
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<short> FERECTipoDocRecep
        {
            get { return _fERECTipoDocRecep; }
            set
            {
                if (_fERECTipoDocRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECTipoDocRecep", _fERECTipoDocRecep);
                    _fERECTipoDocRecep = value;
                    OnPropertyChanged("FERECTipoDocRecep");
                }
            }
        }
        private Nullable<short> _fERECTipoDocRecep;
        /// <summary>
        /// Text compared ordinally, so a code written in a different letter case is a different
        /// value for tracking purposes.
        /// </summary>
        [DataMember]
        public string FERECCodPaisRecep
        {
            get { return _fERECCodPaisRecep; }
            set
            {
                if (_fERECCodPaisRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECCodPaisRecep", _fERECCodPaisRecep);
                    _fERECCodPaisRecep = value;
                    OnPropertyChanged("FERECCodPaisRecep");
                }
            }
        }
        private string _fERECCodPaisRecep;
        [DataMember]
        public string FERECDocRecep
        {
            get { return _fERECDocRecep; }
            set
            {
                if (_fERECDocRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECDocRecep", _fERECDocRecep);
                    _fERECDocRecep = value;
                    OnPropertyChanged("FERECDocRecep");
                }
            }
        }
        private string _fERECDocRecep;
        [DataMember]
        public string FERECRznSocRecep
        {
            get { return _fERECRznSocRecep; }
            set
            {
                if (_fERECRznSocRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECRznSocRecep", _fERECRznSocRecep);
                    _fERECRznSocRecep = value;
                    OnPropertyChanged("FERECRznSocRecep");
                }
            }
        }
        private string _fERECRznSocRecep;
        [DataMember]
        public string FERECDirRecep
        {
            get { return _fERECDirRecep; }
            set
            {
                if (_fERECDirRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECDirRecep", _fERECDirRecep);
                    _fERECDirRecep = value;
                    OnPropertyChanged("FERECDirRecep");
                }
            }
        }
        private string _fERECDirRecep;
        [DataMember]
        public string FERECCiudadRecep
        {
            get { return _fERECCiudadRecep; }
            set
            {
                if (_fERECCiudadRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECCiudadRecep", _fERECCiudadRecep);
                    _fERECCiudadRecep = value;
                    OnPropertyChanged("FERECCiudadRecep");
                }
            }
        }
        private string _fERECCiudadRecep;
        [DataMember]
        public string FERECDeptoRecep
        {
            get { return _fERECDeptoRecep; }
            set
            {
                if (_fERECDeptoRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECDeptoRecep", _fERECDeptoRecep);
                    _fERECDeptoRecep = value;
                    OnPropertyChanged("FERECDeptoRecep");
                }
            }
        }
        private string _fERECDeptoRecep;
        [DataMember]
        public string FERECPaisRecep
        {
            get { return _fERECPaisRecep; }
            set
            {
                if (_fERECPaisRecep != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECPaisRecep", _fERECPaisRecep);
                    _fERECPaisRecep = value;
                    OnPropertyChanged("FERECPaisRecep");
                }
            }
        }
        private string _fERECPaisRecep;
        /// <summary>
        /// Held as int?, so only numeric values fit; a value written with leading zeros loses them
        /// once parsed into this member.
        /// </summary>
        [DataMember]
        public Nullable<int> FERECCP
        {
            get { return _fERECCP; }
            set
            {
                if (_fERECCP != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECCP", _fERECCP);
                    _fERECCP = value;
                    OnPropertyChanged("FERECCP");
                }
            }
        }
        private Nullable<int> _fERECCP;
        [DataMember]
        public string FERECInfoAdicional
        {
            get { return _fERECInfoAdicional; }
            set
            {
                if (_fERECInfoAdicional != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECInfoAdicional", _fERECInfoAdicional);
                    _fERECInfoAdicional = value;
                    OnPropertyChanged("FERECInfoAdicional");
                }
            }
        }
        private string _fERECInfoAdicional;
        [DataMember]
        public string FERECLugarDestEnt
        {
            get { return _fERECLugarDestEnt; }
            set
            {
                if (_fERECLugarDestEnt != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECLugarDestEnt", _fERECLugarDestEnt);
                    _fERECLugarDestEnt = value;
                    OnPropertyChanged("FERECLugarDestEnt");
                }
            }
        }
        private string _fERECLugarDestEnt;
        /// <summary>
        /// Held as text rather than a number, so values such as "07" and "7" are different and
        /// switching between them is recorded.
        /// </summary>
        [DataMember]
        public string FERECCompraId
        {
            get { return _fERECCompraId; }
            set
            {
                if (_fERECCompraId != value)
                {
                    ChangeTracker.RecordOriginalValue("FERECCompraId", _fERECCompraId);
                    _fERECCompraId = value;
                    OnPropertyChanged("FERECCompraId");
                }
            }
        }
        private string _fERECCompraId;
        /// <summary>
        /// Independent of FETOTTpoCambio; setting the currency here neither clears nor recomputes
        /// the exchange rate.
        /// </summary>
        [DataMember]
        public string FETOTTpoMoneda
        {
            get { return _fETOTTpoMoneda; }
            set
            {
                if (_fETOTTpoMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTTpoMoneda", _fETOTTpoMoneda);
                    _fETOTTpoMoneda = value;
                    OnPropertyChanged("FETOTTpoMoneda");
                }
            }
        }
        private string _fETOTTpoMoneda;
        /// <summary>
        /// With 38.50m stored, assigning 38.5m compares equal, so no original is recorded, no event
        /// fires and the value keeps two decimals.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTTpoCambio
        {
            get { return _fETOTTpoCambio; }
            set
            {
                if (_fETOTTpoCambio != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTTpoCambio", _fETOTTpoCambio);
                    _fETOTTpoCambio = value;
                    OnPropertyChanged("FETOTTpoCambio");
                }
            }
        }
        private Nullable<decimal> _fETOTTpoCambio;
        /// <summary>
        /// None of the total and tax members is computed from the others; each setter stores
        /// exactly what it is given. For instance, setting FETOTMntNetoIVATasaBasica to 100 changes
        /// neither FETOTMntIVATasaBasica nor FETOTMntTotal, so keeping the amounts consistent is
        /// the caller's job.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTMntNoGrv
        {
            get { return _fETOTMntNoGrv; }
            set
            {
                if (_fETOTMntNoGrv != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntNoGrv", _fETOTMntNoGrv);
                    _fETOTMntNoGrv = value;
                    OnPropertyChanged("FETOTMntNoGrv");
                }
            }
        }
        private Nullable<decimal> _fETOTMntNoGrv;
        [DataMember]
        public Nullable<decimal> FETOTMntExpoyAsim
        {
            get { return _fETOTMntExpoyAsim; }
            set
            {
                if (_fETOTMntExpoyAsim != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntExpoyAsim", _fETOTMntExpoyAsim);
                    _fETOTMntExpoyAsim = value;
                    OnPropertyChanged("FETOTMntExpoyAsim");
                }
            }
        }
        private Nullable<decimal> _fETOTMntExpoyAsim;
        [DataMember]
        public Nullable<decimal> FETOTMntImpuestoPerc
        {
            get { return _fETOTMntImpuestoPerc; }
            set
            {
                if (_fETOTMntImpuestoPerc != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntImpuestoPerc", _fETOTMntImpuestoPerc);
                    _fETOTMntImpuestoPerc = value;
                    OnPropertyChanged("FETOTMntImpuestoPerc");
                }
            }
        }
        private Nullable<decimal> _fETOTMntImpuestoPerc;
        /// <summary>
        /// Accepts negative values and zero alike; no sign check is applied to any amount member.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTMntIVaenSusp
        {
            get { return _fETOTMntIVaenSusp; }
            set
            {
                if (_fETOTMntIVaenSusp != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntIVaenSusp", _fETOTMntIVaenSusp);
                    _fETOTMntIVaenSusp = value;
                    OnPropertyChanged("FETOTMntIVaenSusp");
                }
            }
        }
        private Nullable<decimal> _fETOTMntIVaenSusp;
        [DataMember]
        public Nullable<decimal> FETOTMntNetoIvaTasaMin
        {
            get { return _fETOTMntNetoIvaTasaMin; }
            set
            {
                if (_fETOTMntNetoIvaTasaMin != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntNetoIvaTasaMin", _fETOTMntNetoIvaTasaMin);
                    _fETOTMntNetoIvaTasaMin = value;
                    OnPropertyChanged("FETOTMntNetoIvaTasaMin");
                }
            }
        }
        private Nullable<decimal> _fETOTMntNetoIvaTasaMin;
        [DataMember]
        public Nullable<decimal> FETOTMntNetoIVATasaBasica
        {
            get { return _fETOTMntNetoIVATasaBasica; }
            set
            {
                if (_fETOTMntNetoIVATasaBasica != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntNetoIVATasaBasica", _fETOTMntNetoIVATasaBasica);
                    _fETOTMntNetoIVATasaBasica = value;
                    OnPropertyChanged("FETOTMntNetoIVATasaBasica");
                }
            }
        }
        private Nullable<decimal> _fETOTMntNetoIVATasaBasica;
        [DataMember]
        public Nullable<decimal> FETOTMntNetoIVAOtra
        {
            get { return _fETOTMntNetoIVAOtra; }
            set
            {
                if (_fETOTMntNetoIVAOtra != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntNetoIVAOtra", _fETOTMntNetoIVAOtra);
                    _fETOTMntNetoIVAOtra = value;
                    OnPropertyChanged("FETOTMntNetoIVAOtra");
                }
            }
        }
        private Nullable<decimal> _fETOTMntNetoIVAOtra;
        /// <summary>
        /// Decimal? like the amounts around it; equality ignores scale, so 22m and 22.00m count as
        /// the same value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTIVATasaMin
        {
            get { return _fETOTIVATasaMin; }
            set
            {
                if (_fETOTIVATasaMin != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTIVATasaMin", _fETOTIVATasaMin);
                    _fETOTIVATasaMin = value;
                    OnPropertyChanged("FETOTIVATasaMin");
                }
            }
        }
        private Nullable<decimal> _fETOTIVATasaMin;
        [DataMember]
        public Nullable<decimal> FETOTIVATasaBasica
        {
            get { return _fETOTIVATasaBasica; }
            set
            {
                if (_fETOTIVATasaBasica != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTIVATasaBasica", _fETOTIVATasaBasica);
                    _fETOTIVATasaBasica = value;
                    OnPropertyChanged("FETOTIVATasaBasica");
                }
            }
        }
        private Nullable<decimal> _fETOTIVATasaBasica;
        [DataMember]
        public Nullable<decimal> FETOTMntIVATasaMin
        {
            get { return _fETOTMntIVATasaMin; }
            set
            {
                if (_fETOTMntIVATasaMin != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntIVATasaMin", _fETOTMntIVATasaMin);
                    _fETOTMntIVATasaMin = value;
                    OnPropertyChanged("FETOTMntIVATasaMin");
                }
            }
        }
        private Nullable<decimal> _fETOTMntIVATasaMin;
        [DataMember]
        public Nullable<decimal> FETOTMntIVATasaBasica
        {
            get { return _fETOTMntIVATasaBasica; }
            set
            {
                if (_fETOTMntIVATasaBasica != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntIVATasaBasica", _fETOTMntIVATasaBasica);
                    _fETOTMntIVATasaBasica = value;
                    OnPropertyChanged("FETOTMntIVATasaBasica");
                }
            }
        }
        private Nullable<decimal> _fETOTMntIVATasaBasica;
        [DataMember]
        public Nullable<decimal> FETOTMntIVAOtra
        {
            get { return _fETOTMntIVAOtra; }
            set
            {
                if (_fETOTMntIVAOtra != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntIVAOtra", _fETOTMntIVAOtra);
                    _fETOTMntIVAOtra = value;
                    OnPropertyChanged("FETOTMntIVAOtra");
                }
            }
        }
        private Nullable<decimal> _fETOTMntIVAOtra;
        /// <summary>
        /// Example: setting 1220m on an Unchanged entity records the previous total, switches the
        /// state to Modified and raises PropertyChanged with this property's name. Assigning
        /// 1220.00m afterwards compares equal and does nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTMntTotal
        {
            get { return _fETOTMntTotal; }
            set
            {
                if (_fETOTMntTotal != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntTotal", _fETOTMntTotal);
                    _fETOTMntTotal = value;
                    OnPropertyChanged("FETOTMntTotal");
                }
            }
        }
        private Nullable<decimal> _fETOTMntTotal;
        [DataMember]
        public Nullable<decimal> FETOTMntTotRetenido
        {
            get { return _fETOTMntTotRetenido; }
            set
            {
                if (_fETOTMntTotRetenido != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntTotRetenido", _fETOTMntTotRetenido);
                    _fETOTMntTotRetenido = value;
                    OnPropertyChanged("FETOTMntTotRetenido");
                }
            }
        }
        private Nullable<decimal> _fETOTMntTotRetenido;
        /// <summary>
        /// Plain short? count with no link to any collection of lines; the value is stored as
        /// given.
        /// </summary>
        [DataMember]
        public Nullable<short> FETOTCantLinDet
        {
            get { return _fETOTCantLinDet; }
            set
            {
                if (_fETOTCantLinDet != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTCantLinDet", _fETOTCantLinDet);
                    _fETOTCantLinDet = value;
                    OnPropertyChanged("FETOTCantLinDet");
                }
            }
        }
        private Nullable<short> _fETOTCantLinDet;
        [DataMember]
        public Nullable<decimal> FETOTMontoNF
        {
            get { return _fETOTMontoNF; }
            set
            {
                if (_fETOTMontoNF != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMontoNF", _fETOTMontoNF);
                    _fETOTMontoNF = value;
                    OnPropertyChanged("FETOTMontoNF");
                }
            }
        }
        private Nullable<decimal> _fETOTMontoNF;
        /// <summary>
        /// Stored directly, not derived from FETOTMntTotal, FETOTMntTotRetenido or FETOTMontoNF.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FETOTMntPagar
        {
            get { return _fETOTMntPagar; }
            set
            {
                if (_fETOTMntPagar != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntPagar", _fETOTMntPagar);
                    _fETOTMntPagar = value;
                    OnPropertyChanged("FETOTMntPagar");
                }
            }
        }
        private Nullable<decimal> _fETOTMntPagar;
        /// <summary>
        /// A null-to-value assignment here is tracked like any other change, and the Kind of the
        /// DateTime is not part of the comparison.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FECabTmstFirma
        {
            get { return _fECabTmstFirma; }
            set
            {
                if (_fECabTmstFirma != value)
                {
                    ChangeTracker.RecordOriginalValue("FECabTmstFirma", _fECabTmstFirma);
                    _fECabTmstFirma = value;
                    OnPropertyChanged("FECabTmstFirma");
                }
            }
        }
        private Nullable<System.DateTime> _fECabTmstFirma;
        /// <summary>
        /// Because comparison is ordinal, reassigning the same status text in a different letter
        /// case marks the entity Modified and raises PropertyChanged.
        /// </summary>
        [DataMember]
        public string FECabEstadoFactura
        {
            get { return _fECabEstadoFactura; }
            set
            {
                if (_fECabEstadoFactura != value)
                {
                    ChangeTracker.RecordOriginalValue("FECabEstadoFactura", _fECabEstadoFactura);
                    _fECabEstadoFactura = value;
                    OnPropertyChanged("FECabEstadoFactura");
                }
            }
        }
        private string _fECabEstadoFactura;
        [DataMember]
        public Nullable<short> FECabAptaResumen
        {
            get { return _fECabAptaResumen; }
            set
            {
                if (_fECabAptaResumen != value)
                {
                    ChangeTracker.RecordOriginalValue("FECabAptaResumen", _fECabAptaResumen);
                    _fECabAptaResumen = value;
                    OnPropertyChanged("FECabAptaResumen");
                }
            }
        }
        private Nullable<short> _fECabAptaResumen;
        /// <summary>
        /// Independent of FECabAptaResumen; setting a date here does not alter that flag.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FECabFechaResumen
        {
            get { return _fECabFechaResumen; }
            set
            {
                if (_fECabFechaResumen != value)
                {
                    ChangeTracker.RecordOriginalValue("FECabFechaResumen", _fECabFechaResumen);
                    _fECabFechaResumen = value;
                    OnPropertyChanged("FECabFechaResumen");
                }
            }
        }
        private Nullable<System.DateTime> _fECabFechaResumen;
        [DataMember]
        public Nullable<short> FECabSuperaTope
        {
            get { return _fECabSuperaTope; }
            set
            {
                if (_fECabSuperaTope != value)
                {
                    ChangeTracker.RecordOriginalValue("FECabSuperaTope", _fECabSuperaTope);
                    _fECabSuperaTope = value;
                    OnPropertyChanged("FECabSuperaTope");
                }
            }
        }
        private Nullable<short> _fECabSuperaTope;
        /// <summary>
        /// No check keeps FECAEDnro at or below FECAEHnro; each is stored and tracked on its own.
        /// </summary>
        [DataMember]
        public Nullable<int> FECAEDnro
        {
            get { return _fECAEDnro; }
            set
            {
                if (_fECAEDnro != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEDnro", _fECAEDnro);
                    _fECAEDnro = value;
                    OnPropertyChanged("FECAEDnro");
                }
            }
        }
        private Nullable<int> _fECAEDnro;
        [DataMember]
        public Nullable<int> FECAEHnro
        {
            get { return _fECAEHnro; }
            set
            {
                if (_fECAEHnro != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEHnro", _fECAEHnro);
                    _fECAEHnro = value;
                    OnPropertyChanged("FECAEHnro");
                }
            }
        }
        private Nullable<int> _fECAEHnro;
        /// <summary>
        /// Decimal? member; equal values with different scale are skipped, as with the other
        /// decimal members.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FECAENA
        {
            get { return _fECAENA; }
            set
            {
                if (_fECAENA != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAENA", _fECAENA);
                    _fECAENA = value;
                    OnPropertyChanged("FECAENA");
                }
            }
        }
        private Nullable<decimal> _fECAENA;
        [DataMember]
        public Nullable<System.DateTime> FECAEFA
        {
            get { return _fECAEFA; }
            set
            {
                if (_fECAEFA != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEFA", _fECAEFA);
                    _fECAEFA = value;
                    OnPropertyChanged("FECAEFA");
                }
            }
        }
        private Nullable<System.DateTime> _fECAEFA;
        /// <summary>
        /// Nothing compares this date with FECAEFA; any pair of values is accepted.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FECAEFVD
        {
            get { return _fECAEFVD; }
            set
            {
                if (_fECAEFVD != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEFVD", _fECAEFVD);
                    _fECAEFVD = value;
                    OnPropertyChanged("FECAEFVD");
                }
            }
        }
        private Nullable<System.DateTime> _fECAEFVD;
        /// <summary>
        /// Clearing this text to null is itself a tracked change that records the previous text.
        /// </summary>
        [DataMember]
        public string FEError
        {
            get { return _fEError; }
            set
            {
                if (_fEError != value)
                {
                    ChangeTracker.RecordOriginalValue("FEError", _fEError);
                    _fEError = value;
                    OnPropertyChanged("FEError");
                }
            }
        }
        private string _fEError;
        /// <summary>
        /// Large text is compared character by character on every assignment, so a difference in a
        /// single character, whitespace included, counts as a change and is recorded.
        /// </summary>
        [DataMember]
        public string FEXMLFirmadoSinSobre
        {
            get { return _fEXMLFirmadoSinSobre; }
            set
            {
                if (_fEXMLFirmadoSinSobre != value)
                {
                    ChangeTracker.RecordOriginalValue("FEXMLFirmadoSinSobre", _fEXMLFirmadoSinSobre);
                    _fEXMLFirmadoSinSobre = value;
                    OnPropertyChanged("FEXMLFirmadoSinSobre");
                }
            }
        }
        private string _fEXMLFirmadoSinSobre;
        [DataMember]
        public string FEXMLFirmadoSinSobreAdenda
        {
            get { return _fEXMLFirmadoSinSobreAdenda; }
            set
            {
                if (_fEXMLFirmadoSinSobreAdenda != value)
                {
                    ChangeTracker.RecordOriginalValue("FEXMLFirmadoSinSobreAdenda", _fEXMLFirmadoSinSobreAdenda);
                    _fEXMLFirmadoSinSobreAdenda = value;
                    OnPropertyChanged("FEXMLFirmadoSinSobreAdenda");
                }
            }
        }
        private string _fEXMLFirmadoSinSobreAdenda;
        /// <summary>
        /// Decimal? identifier; the value is taken as given, and no lookup or existence check is
        /// made.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SobreId
        {
            get { return _sobreId; }
            set
            {
                if (_sobreId != value)
                {
                    ChangeTracker.RecordOriginalValue("SobreId", _sobreId);
                    _sobreId = value;
                    OnPropertyChanged("SobreId");
                }
            }
        }
        private Nullable<decimal> _sobreId;
        [DataMember]
        public Nullable<decimal> SobreEEId
        {
            get { return _sobreEEId; }
            set
            {
                if (_sobreEEId != value)
                {
                    ChangeTracker.RecordOriginalValue("SobreEEId", _sobreEEId);
                    _sobreEEId = value;
                    OnPropertyChanged("SobreEEId");
                }
            }
        }
        private Nullable<decimal> _sobreEEId;
        [DataMember]
        public string FEAdenda
        {
            get { return _fEAdenda; }
            set
            {
                if (_fEAdenda != value)
                {
                    ChangeTracker.RecordOriginalValue("FEAdenda", _fEAdenda);
                    _fEAdenda = value;
                    OnPropertyChanged("FEAdenda");
                }
            }
        }
        private string _fEAdenda;
        /// <summary>
        /// Any string is accepted; the change test is exact and case-sensitive.
        /// </summary>
        [DataMember]
        public string FECorreoReceptor
        {
            get { return _fECorreoReceptor; }
            set
            {
                if (_fECorreoReceptor != value)
                {
                    ChangeTracker.RecordOriginalValue("FECorreoReceptor", _fECorreoReceptor);
                    _fECorreoReceptor = value;
                    OnPropertyChanged("FECorreoReceptor");
                }
            }
        }
        private string _fECorreoReceptor;
        /// <summary>
        /// Stored as text; nothing here computes or verifies it against FEXMLFirmadoSinSobre.
        /// </summary>
        [DataMember]
        public string FEHash
        {
            get { return _fEHash; }
            set
            {
                if (_fEHash != value)
                {
                    ChangeTracker.RecordOriginalValue("FEHash", _fEHash);
                    _fEHash = value;
                    OnPropertyChanged("FEHash");
                }
            }
        }
        private string _fEHash;
        /// <summary>
        /// Stored independently of FEQRImage; changing one does not regenerate or clear the other.
        /// </summary>
        [DataMember]
        public string FEQRLink
        {
            get { return _fEQRLink; }
            set
            {
                if (_fEQRLink != value)
                {
                    ChangeTracker.RecordOriginalValue("FEQRLink", _fEQRLink);
                    _fEQRLink = value;
                    OnPropertyChanged("FEQRLink");
                }
            }
        }
        private string _fEQRLink;
        [DataMember]
        public string FEEstadoEntreEmpresas
        {
            get { return _fEEstadoEntreEmpresas; }
            set
            {
                if (_fEEstadoEntreEmpresas != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEstadoEntreEmpresas", _fEEstadoEntreEmpresas);
                    _fEEstadoEntreEmpresas = value;
                    OnPropertyChanged("FEEstadoEntreEmpresas");
                }
            }
        }
        private string _fEEstadoEntreEmpresas;
        [DataMember]
        public Nullable<short> FEFacturaEsExterna
        {
            get { return _fEFacturaEsExterna; }
            set
            {
                if (_fEFacturaEsExterna != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaEsExterna", _fEFacturaEsExterna);
                    _fEFacturaEsExterna = value;
                    OnPropertyChanged("FEFacturaEsExterna");
                }
            }
        }
        private Nullable<short> _fEFacturaEsExterna;
        /// <summary>
        /// Only the text is tracked here; the bytes live in FEQRImage and change only through their
        /// own setter.
        /// </summary>
        [DataMember]
        public string FEQRImageName
        {
            get { return _fEQRImageName; }
            set
            {
                if (_fEQRImageName != value)
                {
                    ChangeTracker.RecordOriginalValue("FEQRImageName", _fEQRImageName);
                    _fEQRImageName = value;
                    OnPropertyChanged("FEQRImageName");
                }
            }
        }
        private string _fEQRImageName;
        [DataMember]
        public string FEQRImageType
        {
            get { return _fEQRImageType; }
            set
            {
                if (_fEQRImageType != value)
                {
                    ChangeTracker.RecordOriginalValue("FEQRImageType", _fEQRImageType);
                    _fEQRImageType = value;
                    OnPropertyChanged("FEQRImageType");
                }
            }
        }
        private string _fEQRImageType;
        /// <summary>
        /// Text value: ordinal comparison means that values differing only in letter case are
        /// recorded as a change.
        /// </summary>
        [DataMember]
        public string FEFacturaIdUnico
        {
            get { return _fEFacturaIdUnico; }
            set
            {
                if (_fEFacturaIdUnico != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaIdUnico", _fEFacturaIdUnico);
                    _fEFacturaIdUnico = value;
                    OnPropertyChanged("FEFacturaIdUnico");
                }
            }
        }
        private string _fEFacturaIdUnico;
        /// <summary>
        /// short? rather than bool, so any short value is accepted, not just 0 and 1.
        /// </summary>
        [DataMember]
        public Nullable<short> FEFacturaSincronizada
        {
            get { return _fEFacturaSincronizada; }
            set
            {
                if (_fEFacturaSincronizada != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaSincronizada", _fEFacturaSincronizada);
                    _fEFacturaSincronizada = value;
                    OnPropertyChanged("FEFacturaSincronizada");
                }
            }
        }
        private Nullable<short> _fEFacturaSincronizada;
        /// <summary>
        /// The short range limits this member to 32767; wider values must be narrowed by the caller
        /// before assignment.
        /// </summary>
        [DataMember]
        public Nullable<short> FENroOrdId
        {
            get { return _fENroOrdId; }
            set
            {
                if (_fENroOrdId != value)
                {
                    ChangeTracker.RecordOriginalValue("FENroOrdId", _fENroOrdId);
                    _fENroOrdId = value;
                    OnPropertyChanged("FENroOrdId");
                }
            }
        }
        private Nullable<short> _fENroOrdId;
        [DataMember]
        public Nullable<short> FENroOrdIdEE
        {
            get { return _fENroOrdIdEE; }
            set
            {
                if (_fENroOrdIdEE != value)
                {
                    ChangeTracker.RecordOriginalValue("FENroOrdIdEE", _fENroOrdIdEE);
                    _fENroOrdIdEE = value;
                    OnPropertyChanged("FENroOrdIdEE");
                }
            }
        }
        private Nullable<short> _fENroOrdIdEE;
        [DataMember]
        public string FEFinInterfase
        {
            get { return _fEFinInterfase; }
            set
            {
                if (_fEFinInterfase != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFinInterfase", _fEFinInterfase);
                    _fEFinInterfase = value;
                    OnPropertyChanged("FEFinInterfase");
                }
            }
        }
        private string _fEFinInterfase;
        [DataMember]
        public string FEIDUnico
        {
            get { return _fEIDUnico; }
            set
            {
                if (_fEIDUnico != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDUnico", _fEIDUnico);
                    _fEIDUnico = value;
                    OnPropertyChanged("FEIDUnico");
                }
            }
        }
        private string _fEIDUnico;
        /// <summary>
        /// Three possible values: null, false and true. Moving from null to false is a change and
        /// is recorded.
        /// </summary>
        [DataMember]
        public Nullable<bool> FERespuestaConfirmada
        {
            get { return _fERespuestaConfirmada; }
            set
            {
                if (_fERespuestaConfirmada != value)
                {
                    ChangeTracker.RecordOriginalValue("FERespuestaConfirmada", _fERespuestaConfirmada);
                    _fERespuestaConfirmada = value;
                    OnPropertyChanged("FERespuestaConfirmada");
                }
            }
        }
        private Nullable<bool> _fERespuestaConfirmada;
        /// <summary>
        /// Independent of the FECA members further down; the two groups share no setter logic or
        /// validation.
        /// </summary>
        [DataMember]
        public string FECFNombreMdte
        {
            get { return _fECFNombreMdte; }
            set
            {
                if (_fECFNombreMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECFNombreMdte", _fECFNombreMdte);
                    _fECFNombreMdte = value;
                    OnPropertyChanged("FECFNombreMdte");
                }
            }
        }
        private string _fECFNombreMdte;
        [DataMember]
        public string FECFDocMdte
        {
            get { return _fECFDocMdte; }
            set
            {
                if (_fECFDocMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECFDocMdte", _fECFDocMdte);
                    _fECFDocMdte = value;
                    OnPropertyChanged("FECFDocMdte");
                }
            }
        }
        private string _fECFDocMdte;
        [DataMember]
        public string FECFPais
        {
            get { return _fECFPais; }
            set
            {
                if (_fECFPais != value)
                {
                    ChangeTracker.RecordOriginalValue("FECFPais", _fECFPais);
                    _fECFPais = value;
                    OnPropertyChanged("FECFPais");
                }
            }
        }
        private string _fECFPais;
        [DataMember]
        public Nullable<short> FECFTipoDocMdte
        {
            get { return _fECFTipoDocMdte; }
            set
            {
                if (_fECFTipoDocMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECFTipoDocMdte", _fECFTipoDocMdte);
                    _fECFTipoDocMdte = value;
                    OnPropertyChanged("FECFTipoDocMdte");
                }
            }
        }
        private Nullable<short> _fECFTipoDocMdte;
        /// <summary>
        /// Decimal? compared by value, so with 5.0m stored, assigning 5m is skipped.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FECFRucEmisor
        {
            get { return _fECFRucEmisor; }
            set
            {
                if (_fECFRucEmisor != value)
                {
                    ChangeTracker.RecordOriginalValue("FECFRucEmisor", _fECFRucEmisor);
                    _fECFRucEmisor = value;
                    OnPropertyChanged("FECFRucEmisor");
                }
            }
        }
        private Nullable<decimal> _fECFRucEmisor;
        [DataMember]
        public string FEEMIInfoAdicionalEmisor
        {
            get { return _fEEMIInfoAdicionalEmisor; }
            set
            {
                if (_fEEMIInfoAdicionalEmisor != value)
                {
                    ChangeTracker.RecordOriginalValue("FEEMIInfoAdicionalEmisor", _fEEMIInfoAdicionalEmisor);
                    _fEEMIInfoAdicionalEmisor = value;
                    OnPropertyChanged("FEEMIInfoAdicionalEmisor");
                }
            }
        }
        private string _fEEMIInfoAdicionalEmisor;
        [DataMember]
        public string FEIDDocInfoAdicionalDoc
        {
            get { return _fEIDDocInfoAdicionalDoc; }
            set
            {
                if (_fEIDDocInfoAdicionalDoc != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocInfoAdicionalDoc", _fEIDDocInfoAdicionalDoc);
                    _fEIDDocInfoAdicionalDoc = value;
                    OnPropertyChanged("FEIDDocInfoAdicionalDoc");
                }
            }
        }
        private string _fEIDDocInfoAdicionalDoc;
        [DataMember]
        public Nullable<decimal> FETOTMntTotCredFisc
        {
            get { return _fETOTMntTotCredFisc; }
            set
            {
                if (_fETOTMntTotCredFisc != value)
                {
                    ChangeTracker.RecordOriginalValue("FETOTMntTotCredFisc", _fETOTMntTotCredFisc);
                    _fETOTMntTotCredFisc = value;
                    OnPropertyChanged("FETOTMntTotCredFisc");
                }
            }
        }
        private Nullable<decimal> _fETOTMntTotCredFisc;
        /// <summary>
        /// Decimal? value independent of FECorreoReceptor; changing the recipient text does not
        /// reset it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FECorreoReceptorMailMensajeID
        {
            get { return _fECorreoReceptorMailMensajeID; }
            set
            {
                if (_fECorreoReceptorMailMensajeID != value)
                {
                    ChangeTracker.RecordOriginalValue("FECorreoReceptorMailMensajeID", _fECorreoReceptorMailMensajeID);
                    _fECorreoReceptorMailMensajeID = value;
                    OnPropertyChanged("FECorreoReceptorMailMensajeID");
                }
            }
        }
        private Nullable<decimal> _fECorreoReceptorMailMensajeID;
        /// <summary>
        /// Independent of FECorreoReceptorPDF and FEPDF; setting it to true neither requires nor
        /// changes those members.
        /// </summary>
        [DataMember]
        public Nullable<bool> FECorreoReceptorPDFEnviado
        {
            get { return _fECorreoReceptorPDFEnviado; }
            set
            {
                if (_fECorreoReceptorPDFEnviado != value)
                {
                    ChangeTracker.RecordOriginalValue("FECorreoReceptorPDFEnviado", _fECorreoReceptorPDFEnviado);
                    _fECorreoReceptorPDFEnviado = value;
                    OnPropertyChanged("FECorreoReceptorPDFEnviado");
                }
            }
        }
        private Nullable<bool> _fECorreoReceptorPDFEnviado;
        /// <summary>
        /// Text member, tracked separately from the FEPDF bytes and FEPDFName.
        /// </summary>
        [DataMember]
        public string FECorreoReceptorPDF
        {
            get { return _fECorreoReceptorPDF; }
            set
            {
                if (_fECorreoReceptorPDF != value)
                {
                    ChangeTracker.RecordOriginalValue("FECorreoReceptorPDF", _fECorreoReceptorPDF);
                    _fECorreoReceptorPDF = value;
                    OnPropertyChanged("FECorreoReceptorPDF");
                }
            }
        }
        private string _fECorreoReceptorPDF;
        /// <summary>
        /// FEPDFType, FEPDFName and FEPDF are set and tracked one at a time; nothing keeps them in
        /// step.
        /// </summary>
        [DataMember]
        public string FEPDFType
        {
            get { return _fEPDFType; }
            set
            {
                if (_fEPDFType != value)
                {
                    ChangeTracker.RecordOriginalValue("FEPDFType", _fEPDFType);
                    _fEPDFType = value;
                    OnPropertyChanged("FEPDFType");
                }
            }
        }
        private string _fEPDFType;
        [DataMember]
        public string FEPDFName
        {
            get { return _fEPDFName; }
            set
            {
                if (_fEPDFName != value)
                {
                    ChangeTracker.RecordOriginalValue("FEPDFName", _fEPDFName);
                    _fEPDFName = value;
                    OnPropertyChanged("FEPDFName");
                }
            }
        }
        private string _fEPDFName;
        /// <summary>
        /// For byte[], != compares references, not contents. Assigning a new array with identical
        /// bytes counts as a change, records the old array and marks the entity Modified, while
        /// writing into the current array in place bypasses the setter, so nothing is recorded and
        /// no event is raised.
        /// </summary>
        [DataMember]
        public byte[] FEPDF
        {
            get { return _fEPDF; }
            set
            {
                if (_fEPDF != value)
                {
                    ChangeTracker.RecordOriginalValue("FEPDF", _fEPDF);
                    _fEPDF = value;
                    OnPropertyChanged("FEPDF");
                }
            }
        }
        private byte[] _fEPDF;
        /// <summary>
        /// The same reference rule as FEPDF applies: to make an edit visible to tracking and
        /// listeners, assign a new array rather than changing the existing one.
        /// </summary>
        [DataMember]
        public byte[] FEQRImage
        {
            get { return _fEQRImage; }
            set
            {
                if (_fEQRImage != value)
                {
                    ChangeTracker.RecordOriginalValue("FEQRImage", _fEQRImage);
                    _fEQRImage = value;
                    OnPropertyChanged("FEQRImage");
                }
            }
        }
        private byte[] _fEQRImage;
        [DataMember]
        public string FECANombreMdte
        {
            get { return _fECANombreMdte; }
            set
            {
                if (_fECANombreMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECANombreMdte", _fECANombreMdte);
                    _fECANombreMdte = value;
                    OnPropertyChanged("FECANombreMdte");
                }
            }
        }
        private string _fECANombreMdte;
        [DataMember]
        public string FECADocMdte
        {
            get { return _fECADocMdte; }
            set
            {
                if (_fECADocMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECADocMdte", _fECADocMdte);
                    _fECADocMdte = value;
                    OnPropertyChanged("FECADocMdte");
                }
            }
        }
        private string _fECADocMdte;
        [DataMember]
        public string FECAPais
        {
            get { return _fECAPais; }
            set
            {
                if (_fECAPais != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAPais", _fECAPais);
                    _fECAPais = value;
                    OnPropertyChanged("FECAPais");
                }
            }
        }
        private string _fECAPais;
        [DataMember]
        public Nullable<short> FECATipoDocMdte
        {
            get { return _fECATipoDocMdte; }
            set
            {
                if (_fECATipoDocMdte != value)
                {
                    ChangeTracker.RecordOriginalValue("FECATipoDocMdte", _fECATipoDocMdte);
                    _fECATipoDocMdte = value;
                    OnPropertyChanged("FECATipoDocMdte");
                }
            }
        }
        private Nullable<short> _fECATipoDocMdte;
        /// <summary>
        /// Decimal? member with the same scale-insensitive equality as FECFRucEmisor.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FECARUCEmisor
        {
            get { return _fECARUCEmisor; }
            set
            {
                if (_fECARUCEmisor != value)
                {
                    ChangeTracker.RecordOriginalValue("FECARUCEmisor", _fECARUCEmisor);
                    _fECARUCEmisor = value;
                    OnPropertyChanged("FECARUCEmisor");
                }
            }
        }
        private Nullable<decimal> _fECARUCEmisor;
        /// <summary>
        /// A short? flag; any short is accepted, and null is distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<short> FECAEncriptada
        {
            get { return _fECAEncriptada; }
            set
            {
                if (_fECAEncriptada != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEncriptada", _fECAEncriptada);
                    _fECAEncriptada = value;
                    OnPropertyChanged("FECAEncriptada");
                }
            }
        }
        private Nullable<short> _fECAEncriptada;
        /// <summary>
        /// Text compared ordinally, so the same value in a different letter case is recorded as a
        /// change.
        /// </summary>
        [DataMember]
        public string FECertificadoThumbPrint
        {
            get { return _fECertificadoThumbPrint; }
            set
            {
                if (_fECertificadoThumbPrint != value)
                {
                    ChangeTracker.RecordOriginalValue("FECertificadoThumbPrint", _fECertificadoThumbPrint);
                    _fECertificadoThumbPrint = value;
                    OnPropertyChanged("FECertificadoThumbPrint");
                }
            }
        }
        private string _fECertificadoThumbPrint;
        /// <summary>
        /// Changing this flag goes through the same path as any data member, so it too marks an
        /// Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> FEFacturaEnUso
        {
            get { return _fEFacturaEnUso; }
            set
            {
                if (_fEFacturaEnUso != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaEnUso", _fEFacturaEnUso);
                    _fEFacturaEnUso = value;
                    OnPropertyChanged("FEFacturaEnUso");
                }
            }
        }
        private Nullable<bool> _fEFacturaEnUso;
        [DataMember]
        public string FEIDDOCRznSocType
        {
            get { return _fEIDDOCRznSocType; }
            set
            {
                if (_fEIDDOCRznSocType != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCRznSocType", _fEIDDOCRznSocType);
                    _fEIDDOCRznSocType = value;
                    OnPropertyChanged("FEIDDOCRznSocType");
                }
            }
        }
        private string _fEIDDOCRznSocType;
        [DataMember]
        public string FEIDDOCDocPropExt
        {
            get { return _fEIDDOCDocPropExt; }
            set
            {
                if (_fEIDDOCDocPropExt != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCDocPropExt", _fEIDDOCDocPropExt);
                    _fEIDDOCDocPropExt = value;
                    OnPropertyChanged("FEIDDOCDocPropExt");
                }
            }
        }
        private string _fEIDDOCDocPropExt;
        [DataMember]
        public string FEIDDOCDocProp
        {
            get { return _fEIDDOCDocProp; }
            set
            {
                if (_fEIDDOCDocProp != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCDocProp", _fEIDDOCDocProp);
                    _fEIDDOCDocProp = value;
                    OnPropertyChanged("FEIDDOCDocProp");
                }
            }
        }
        private string _fEIDDOCDocProp;
        [DataMember]
        public string FEIDDOCCodPaisProp
        {
            get { return _fEIDDOCCodPaisProp; }
            set
            {
                if (_fEIDDOCCodPaisProp != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCCodPaisProp", _fEIDDOCCodPaisProp);
                    _fEIDDOCCodPaisProp = value;
                    OnPropertyChanged("FEIDDOCCodPaisProp");
                }
            }
        }
        private string _fEIDDOCCodPaisProp;
        [DataMember]
        public Nullable<short> FEIDDOCTipoDocProp
        {
            get { return _fEIDDOCTipoDocProp; }
            set
            {
                if (_fEIDDOCTipoDocProp != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCTipoDocProp", _fEIDDOCTipoDocProp);
                    _fEIDDOCTipoDocProp = value;
                    OnPropertyChanged("FEIDDOCTipoDocProp");
                }
            }
        }
        private Nullable<short> _fEIDDOCTipoDocProp;
        [DataMember]
        public Nullable<short> FEIDDOCIndPropiedadType
        {
            get { return _fEIDDOCIndPropiedadType; }
            set
            {
                if (_fEIDDOCIndPropiedadType != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCIndPropiedadType", _fEIDDOCIndPropiedadType);
                    _fEIDDOCIndPropiedadType = value;
                    OnPropertyChanged("FEIDDOCIndPropiedadType");
                }
            }
        }
        private Nullable<short> _fEIDDOCIndPropiedadType;
        [DataMember]
        public Nullable<short> FEIDDOCIndCobPropia
        {
            get { return _fEIDDOCIndCobPropia; }
            set
            {
                if (_fEIDDOCIndCobPropia != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCIndCobPropia", _fEIDDOCIndCobPropia);
                    _fEIDDOCIndCobPropia = value;
                    OnPropertyChanged("FEIDDOCIndCobPropia");
                }
            }
        }
        private Nullable<short> _fEIDDOCIndCobPropia;
        [DataMember]
        public Nullable<short> FEIDDOCIndPagCta3ros
        {
            get { return _fEIDDOCIndPagCta3ros; }
            set
            {
                if (_fEIDDOCIndPagCta3ros != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCIndPagCta3ros", _fEIDDOCIndPagCta3ros);
                    _fEIDDOCIndPagCta3ros = value;
                    OnPropertyChanged("FEIDDOCIndPagCta3ros");
                }
            }
        }
        private Nullable<short> _fEIDDOCIndPagCta3ros;
        [DataMember]
        public Nullable<short> FEIDDOCSecProf
        {
            get { return _fEIDDOCSecProf; }
            set
            {
                if (_fEIDDOCSecProf != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCSecProf", _fEIDDOCSecProf);
                    _fEIDDOCSecProf = value;
                    OnPropertyChanged("FEIDDOCSecProf");
                }
            }
        }
        private Nullable<short> _fEIDDOCSecProf;
        [DataMember]
        public Nullable<short> FEIDDOCIndIVAalDiaType
        {
            get { return _fEIDDOCIndIVAalDiaType; }
            set
            {
                if (_fEIDDOCIndIVAalDiaType != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCIndIVAalDiaType", _fEIDDOCIndIVAalDiaType);
                    _fEIDDOCIndIVAalDiaType = value;
                    OnPropertyChanged("FEIDDOCIndIVAalDiaType");
                }
            }
        }
        private Nullable<short> _fEIDDOCIndIVAalDiaType;
        [DataMember]
        public Nullable<short> FECAECausalCAEEsp
        {
            get { return _fECAECausalCAEEsp; }
            set
            {
                if (_fECAECausalCAEEsp != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAECausalCAEEsp", _fECAECausalCAEEsp);
                    _fECAECausalCAEEsp = value;
                    OnPropertyChanged("FECAECausalCAEEsp");
                }
            }
        }
        private Nullable<short> _fECAECausalCAEEsp;
        [DataMember]
        public Nullable<short> FECAEEspecial
        {
            get { return _fECAEEspecial; }
            set
            {
                if (_fECAEEspecial != value)
                {
                    ChangeTracker.RecordOriginalValue("FECAEEspecial", _fECAEEspecial);
                    _fECAEEspecial = value;
                    OnPropertyChanged("FECAEEspecial");
                }
            }
        }
        private Nullable<short> _fECAEEspecial;
        /// <summary>
        /// Held as short?, while FEIDDocNro is int?, so a number above 32767 that fits FEIDDocNro
        /// cannot be assigned here.
        /// </summary>
        [DataMember]
        public Nullable<short> FEIDDocOriginalNro
        {
            get { return _fEIDDocOriginalNro; }
            set
            {
                if (_fEIDDocOriginalNro != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocOriginalNro", _fEIDDocOriginalNro);
                    _fEIDDocOriginalNro = value;
                    OnPropertyChanged("FEIDDocOriginalNro");
                }
            }
        }
        private Nullable<short> _fEIDDocOriginalNro;
        [DataMember]
        public string FEIDDocOriginalSerie
        {
            get { return _fEIDDocOriginalSerie; }
            set
            {
                if (_fEIDDocOriginalSerie != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocOriginalSerie", _fEIDDocOriginalSerie);
                    _fEIDDocOriginalSerie = value;
                    OnPropertyChanged("FEIDDocOriginalSerie");
                }
            }
        }
        private string _fEIDDocOriginalSerie;
        [DataMember]
        public Nullable<short> FEIDDocOriginalTipoCFE
        {
            get { return _fEIDDocOriginalTipoCFE; }
            set
            {
                if (_fEIDDocOriginalTipoCFE != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocOriginalTipoCFE", _fEIDDocOriginalTipoCFE);
                    _fEIDDocOriginalTipoCFE = value;
                    OnPropertyChanged("FEIDDocOriginalTipoCFE");
                }
            }
        }
        private Nullable<short> _fEIDDocOriginalTipoCFE;
        /// <summary>
        /// The name is used exactly as spelled in the member name, the tracker key and the event
        /// name; renaming it means changing all three in step.
        /// </summary>
        [DataMember]
        public Nullable<short> FEFacturaSincornizadaInstalaci
        {
            get { return _fEFacturaSincornizadaInstalaci; }
            set
            {
                if (_fEFacturaSincornizadaInstalaci != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaSincornizadaInstalaci", _fEFacturaSincornizadaInstalaci);
                    _fEFacturaSincornizadaInstalaci = value;
                    OnPropertyChanged("FEFacturaSincornizadaInstalaci");
                }
            }
        }
        private Nullable<short> _fEFacturaSincornizadaInstalaci;
        /// <summary>
        /// Nullable bool: null, false and true are three distinct tracked values.
        /// </summary>
        [DataMember]
        public Nullable<bool> FECompSolucionado
        {
            get { return _fECompSolucionado; }
            set
            {
                if (_fECompSolucionado != value)
                {
                    ChangeTracker.RecordOriginalValue("FECompSolucionado", _fECompSolucionado);
                    _fECompSolucionado = value;
                    OnPropertyChanged("FECompSolucionado");
                }
            }
        }
        private Nullable<bool> _fECompSolucionado;
        [DataMember]
        public string FEFacturaUsuarioGenera
        {
            get { return _fEFacturaUsuarioGenera; }
            set
            {
                if (_fEFacturaUsuarioGenera != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaUsuarioGenera", _fEFacturaUsuarioGenera);
                    _fEFacturaUsuarioGenera = value;
                    OnPropertyChanged("FEFacturaUsuarioGenera");
                }
            }
        }
        private string _fEFacturaUsuarioGenera;
        [DataMember]
        public string FEFacturaEstacionTrabajo
        {
            get { return _fEFacturaEstacionTrabajo; }
            set
            {
                if (_fEFacturaEstacionTrabajo != value)
                {
                    ChangeTracker.RecordOriginalValue("FEFacturaEstacionTrabajo", _fEFacturaEstacionTrabajo);
                    _fEFacturaEstacionTrabajo = value;
                    OnPropertyChanged("FEFacturaEstacionTrabajo");
                }
            }
        }
        private string _fEFacturaEstacionTrabajo;
        /// <summary>
        /// Text, unlike the int? FEIDDocNro, so "007" and "7" are different values and switching
        /// between them is recorded.
        /// </summary>
        [DataMember]
        public string FEIDDocNroInterno
        {
            get { return _fEIDDocNroInterno; }
            set
            {
                if (_fEIDDocNroInterno != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocNroInterno", _fEIDDocNroInterno);
                    _fEIDDocNroInterno = value;
                    OnPropertyChanged("FEIDDocNroInterno");
                }
            }
        }
        private string _fEIDDocNroInterno;
        [DataMember]
        public Nullable<System.DateTime> FEIDDocFchValor
        {
            get { return _fEIDDocFchValor; }
            set
            {
                if (_fEIDDocFchValor != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDocFchValor", _fEIDDocFchValor);
                    _fEIDDocFchValor = value;
                    OnPropertyChanged("FEIDDocFchValor");
                }
            }
        }
        private Nullable<System.DateTime> _fEIDDocFchValor;
        [DataMember]
        public Nullable<short> FEIDDOCIndCompraMEReventa
        {
            get { return _fEIDDOCIndCompraMEReventa; }
            set
            {
                if (_fEIDDOCIndCompraMEReventa != value)
                {
                    ChangeTracker.RecordOriginalValue("FEIDDOCIndCompraMEReventa", _fEIDDOCIndCompraMEReventa);
                    _fEIDDOCIndCompraMEReventa = value;
                    OnPropertyChanged("FEIDDOCIndCompraMEReventa");
                }
            }
        }
        private Nullable<short> _fEIDDOCIndCompraMEReventa;
        /// <summary>
        /// Last tracked member; like every other non-key member, it can change even after the
        /// entity reaches the Deleted state, and that state stays Deleted.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FEREPTpoCambio
        {
            get { return _fEREPTpoCambio; }
            set
            {
                if (_fEREPTpoCambio != value)
                {
                    ChangeTracker.RecordOriginalValue("FEREPTpoCambio", _fEREPTpoCambio);
                    _fEREPTpoCambio = value;
                    OnPropertyChanged("FEREPTpoCambio");
                }
            }
        }
        private Nullable<decimal> _fEREPTpoCambio;
        /// <summary>
        /// Shared by every tracked setter, the key members included. Unchanged or Modified becomes
        /// Modified, Added stays Added and Deleted stays Deleted. It reads ChangeTracker, so it
        /// also creates the tracker if none exists, and it raises the event only after updating the
        /// state, so listeners observe the new state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Example: an Unchanged entity whose FEError is set becomes Modified here. A second
            // edit finds Modified and assigns Modified again, which leaves it unchanged.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            // The event is raised only when at least one handler has been attached through the
            // interface.
            if (_propertyChanged != null)
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state, so a change reported only
        /// through this method leaves an Unchanged entity Unchanged. This class declares no
        /// navigation properties of its own.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit interface implementation: handlers can be attached only through an
        /// INotifyPropertyChanged reference, and they land on the private delegate that both notify
        /// methods invoke.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region Change Tracking
        /// <summary>
        /// Marked DataMember, so the tracker is serialized along with the entity's fields. Every
        /// setter and OnPropertyChanged go through this getter, so the first edit of a new entity
        /// is what creates its tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A null field, whether never set or cleared through the setter, yields a fresh
                // tracker here, wired to HandleObjectStateChanging before it is returned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribing before replacing stops the old tracker from calling back into this
            // entity, and it means that assigning the same tracker twice still leaves exactly one
            // subscription. Assigning null leaves the field empty until the next read creates a
            // new tracker.
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Acts only on a transition to Deleted, when it calls ClearNavigationProperties. That
        /// method is empty in this class, so the call has an effect only when a derived type
        /// overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Not wired by this class's own tracker setup. Whatever ObjectStateChanging event it is
        /// attached to, it ignores the sender, reacts only when the new state is Deleted, and then
        /// calls MarkAsDeleted on this entity.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback, which runs before
        /// any member is set, and the one below are the entity's only hooks around loading.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are set and forces ChangeTrackingEnabled on. That applies whether
        /// the tracker came from the stream or, if none was serialized, is created here by the
        /// getter. From this point the key setters enforce the Added-only rule.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Only the two callbacks above change it, and derived types can read it. It is false on
        /// any instance that was not created through deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Empty here; HandleObjectStateChanging calls it when the tracker moves to Deleted, so
        /// overriding it is how a derived type clears its references on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        /// <summary>
        /// Returns the default object hash, which depends on the instance and not on the key
        /// members. Two entities with equal EmpresaId, FEFechaAlta and FECabId will not generally
        /// share a hash, so hashed collections treat them as distinct, consistent with Equals not
        /// being overridden.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
