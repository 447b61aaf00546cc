/*
 * Models an accounting entry, a header plus debit and credit lines with amounts in an original
 * currency (MO) and a local currency (ML), and provides the balance checks, consolidation and
 * flat-file exchange for it. Constructors fix the entry type, and every later operation works on
 * the shared Lineas list, so the order of calls matters: summarizing, rounding or removing lines
 * changes what the balance checks report. ExportToFile writes a header row and detail rows that
 * ReadFromFileFile parses back field by field, so the column order of the two methods must stay in
 * step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;

namespace MileLio.AsientosCommon
{
    /// <summary>
    /// The integer value of each member is written to the last header field on export and cast back
    /// on import, so reordering members changes how existing files are read.
    /// </summary>
    public enum TipoAsiento { CIERRE_CAJA, MES, DOCUMENTO_VENTA, DOCUMENTO_COMPRA, MOVIMIENTOS };

    /// <summary>
    /// One entry with its lines; Lineas is created by every constructor, so it is never null unless
    /// a caller assigns null.
    /// </summary>
    [Serializable]
    public class AsientoContable
    {
        public long IDCierreCaja { get; set; }
        public long IDDocumento { get; set; }
        
        public DateTime Fecha { get; set; }
        public string Sucursal { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Only filled when reading a file; the export recomputes the P/E flag from AsientoBalancea
        /// instead of using this value.
        /// </summary>
        public string FlagBalancea { get; set; }
        public TipoAsiento TipoAsiento { get; set; }
        public List<AsientoContableLN> Lineas { get; set; }

        /// <summary>
        /// Entry for a cash-register closing; IDDocumento stays 0, which makes the export leave out
        /// the "IdDoc:" text.
        /// </summary>
        public AsientoContable(long idCierreCaja, DateTime fecha, string CodigoSucursal)
        {
            this.TipoAsiento = TipoAsiento.CIERRE_CAJA;
            Lineas = new List<AsientoContableLN>();
            this.IDCierreCaja = idCierreCaja;
            this.Fecha = fecha;
            this.Sucursal = CodigoSucursal;
        }
        /// <summary>
        /// Entry tied to a single document; esCompra picks between the purchase and sale types.
        /// </summary>
        public AsientoContable(long idCierreCaja, long idDocumento, DateTime fecha, string CodigoSucursal, bool esCompra)
        {
            this.TipoAsiento = esCompra ? TipoAsiento.DOCUMENTO_COMPRA : TipoAsiento.DOCUMENTO_VENTA;
            this.IDDocumento = idDocumento;
            Lineas = new List<AsientoContableLN>();
            this.IDCierreCaja = idCierreCaja;
            this.Fecha = fecha;
            this.Sucursal = CodigoSucursal;
        }
        /// <summary>
        /// Only accepts MES or MOVIMIENTOS and throws for the other types, which have their own
        /// constructors.
        /// </summary>
        public AsientoContable(long idCierreCaja, DateTime mes, string CodigoSucursal, TipoAsiento tipoAsiento)
        {
            if (tipoAsiento != TipoAsiento.MES && tipoAsiento != TipoAsiento.MOVIMIENTOS)
                throw new ErrorDeProgramacionException(StringUtils.FormatString("Este constructor es para Asientos Mensuales o Movimientos manuales. Se recibión {0}", tipoAsiento));
            this.TipoAsiento = tipoAsiento;
            this.IDCierreCaja = idCierreCaja;
            Lineas = new List<AsientoContableLN>();
            this.Fecha = mes;
            this.Sucursal = CodigoSucursal;
        }
        public override string ToString()
        {
            return StringUtils.FormatString("{0} {1} {2:dd/MM/yy} {3}", this.IDCierreCaja, this.TipoAsiento, this.Fecha, this.IDDocumento);
        }
        /// <summary>
        /// A single currency (or no lines) is compared in MO; with more than one currency the MO
        /// amounts are not comparable, so the ML amounts are used.
        /// </summary>
        public decimal DiferenciaDebeHaber()
        {
            var ConMasDeUnaMoneda = this.CantidadMonedasEnLineas() > 1;
            if (ConMasDeUnaMoneda)
                return this.DiferenciaDebeHaberML();
            else
                return this.DiferenciaDebeHaberMO();
        }
        public int CantidadMonedasEnLineas()
        {
            return this.Lineas.Select(x => x.CodMoneda).Distinct().Count();
        }
        /// <summary>
        /// Groups are ordered by EsDebe, so false (credit) comes first and the result is credit
        /// minus debit: credits 100 and debits 90 give 10. No lines give 0, and lines on one side
        /// only give -99999.
        /// </summary>
        public decimal DiferenciaDebeHaberMO()
        {
            if (this.CantidadMonedasEnLineas() > 1)
                throw new ErrorDeProgramacionException(string.Format("No se puede calcular la diferencia en MO cuando hay más de una moneda. Cierre: {0} Documento:{1}", this.IDCierreCaja, this.IDDocumento));
            var v = this.Lineas.GroupBy(l => l.EsDebe).Select(g => new { EsDebe = g.Key, Importe = g.Sum(x => x.ImporteMO) })
                .OrderBy(x => x.EsDebe)
                .ToList();
            if (v.Count() == 0)
                return 0;
            else if (v.Count() == 2)
                return v[0].Importe - v[1].Importe;
            else
                return -99999;
        }
        /// <summary>
        /// Same calculation over ImporteML, without the single-currency check.
        /// </summary>
        public decimal DiferenciaDebeHaberML()
        {
            var v = this.Lineas.GroupBy(l => l.EsDebe).Select(g => new { EsDebe = g.Key, Importe = g.Sum(x => x.ImporteML) })
                .OrderBy(x => x.EsDebe)
                .ToList();
            if (v.Count() == 0)
                return 0;
            else if (v.Count() == 2)
                return v[0].Importe - v[1].Importe;
            else
                return -99999;
        }
        /// <summary>
        /// A tolerance below one cent; the -99999 one-sided result never passes, so such entries
        /// export with flag "E".
        /// </summary>
        public bool AsientoBalancea()
        {
            return Math.Abs(this.DiferenciaDebeHaber()) < 0.01m;
        }
        /// <summary>
        /// The lower bound is 9/10^(cifras+1): with 2 digits it is 0.009, so after rounding the
        /// difference must be at least 0.01 and below valorMaxRedondear. This throws when lines use
        /// more than one currency, because DiferenciaDebeHaberMO does.
        /// </summary>
        public bool NecesitaAjustarRedondeoMO(int cifras_redondeo, int valorMaxRedondear = 5)
        {
            var v = Math.Round(Math.Abs(this.DiferenciaDebeHaberMO()), cifras_redondeo);
            return v < valorMaxRedondear && v > (decimal)(9 / Math.Pow(10, cifras_redondeo + 1));
        }
        /// <summary>
        /// Same test on the ML difference, which has no currency restriction.
        /// </summary>
        public bool NecesitaAjustarRedondeoML(int cifras_redondeo, int valorMaxRedondear = 5)
        {
            var v = Math.Round(Math.Abs(this.DiferenciaDebeHaberML()), cifras_redondeo);
            return v < valorMaxRedondear && v > (decimal)(9 / Math.Pow(10, cifras_redondeo + 1));
        }
        /// <summary>
        /// ReadFromFileFile splits only on ';', so a file round-trips only when the default
        /// separator is used and the header row is included.
        /// </summary>
        public void ExportToFile(string filename, char fieldSeparator = ';', bool incluirFilaRotulos = true)
        {
            StreamWriter file = new StreamWriter(filename);
            try
            {
                // Header fields in order: date, description, P/E balance flag, branch, closing id,
                // document id, numeric type; these match indexes 0 to 6 that the reader parses.
                string linea = string.Format("{0:dd/MM/yy}" + fieldSeparator + this.TipoAsiento.ToString() + " LOCAL {2} - {0:dd/MM/yy} Cierre:{3} {6}" + fieldSeparator + "{1}" + fieldSeparator + "{2}" + fieldSeparator + "{3}" + fieldSeparator + "{4}" + fieldSeparator + "{5}", 
                  this.Fecha, 
                  this.AsientoBalancea()?"P":"E",
                  this.Sucursal,
                  this.IDCierreCaja,
                  this.IDDocumento,
                  (int)this.TipoAsiento,
                  this.IDDocumento>0?StringUtils.FormatString("IdDoc: {0}",this.IDDocumento):""
                  );
                if (incluirFilaRotulos)
                    file.WriteLine(linea);
                // Lines are written credits first and then debits, each side grouped by currency,
                // so the file order can differ from the order in Lineas.
                foreach (AsientoContableLN lin in this.Lineas.OrderBy(x=>x.EsDebe).ThenBy(x=>x.CodMoneda).ToList())
                {
                    string nroRegImpo = "";
                    // The tax registration number is appended to the CC field between slashes,
                    // e.g. "CC1 /123/"; the reader splits that field on '/' to recover both parts.
                    if (!StringUtils.IsNullOrWhiteSpace(lin.NumRegImpositivo))
                        nroRegImpo = " /" + lin.NumRegImpositivo + "/";
                    // Each row ends with a separator, so splitting yields an extra empty field;
                    // the reader needs at least 9 fields and treats the 10th as the exchange rate.
                    linea =
                        lin.Cta + fieldSeparator +
                        LimpiarCampo(lin.Comentarios, fieldSeparator) + fieldSeparator +
                        (lin.EsDebe ? "D" : "C") + fieldSeparator +
                        LimpiarCampo(lin.NombreAuxiliar, fieldSeparator) + fieldSeparator +
                        lin.Auxiliar + fieldSeparator +
                        lin.CC + nroRegImpo + fieldSeparator +
                        lin.CodMoneda + fieldSeparator + 
                        string.Format("{0:0.00}", lin.ImporteMO) + fieldSeparator +
                        string.Format("{0:0.00}", lin.ImporteML) + fieldSeparator +
                        string.Format("{0:0.00}", lin.Cotizacion) + fieldSeparator;
                        
                    file.WriteLine(linea);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                file.Close();
            }
        }
        /// <summary>
        /// Free-text fields lose newlines and the separator so a comment cannot split a row or
        /// shift columns; null is passed through unchanged.
        /// </summary>
        private static string LimpiarCampo(string valor, char separador)
        {
            if (valor == null)
                return valor;
            return valor.Replace(Environment.NewLine, " ").Replace('\r', ' ').Replace('\n', ' ').Replace(separador, ' ');
        }
        /// <summary>
        /// Builds an entry from the format written by ExportToFile; a missing file surfaces as a
        /// generic "Archivo no encontrado" exception.
        /// </summary>
        public static AsientoContable ReadFromFileFile(string filename)
        {
            AsientoContable asi;
            try
            {
                FileStream fstream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                // Disposing the reader also closes the FileStream it wraps.
                using (StreamReader file = new StreamReader(fstream))
                {
                    string linea = file.ReadLine();
                    if (linea == null)
                        throw new Exception("El archivo esta vacio");
                    string[] encabezado = linea.Split(';');
                    // The cash-closing constructor only provides a default type; every header
                    // field after the date then overwrites a property.
                    asi = new AsientoContable(0, encabezado[0].ParseDayMonthYear().Value, "");
                    asi.Descripcion = encabezado[1].Trim();
                    asi.FlagBalancea = encabezado[2].Trim();
                    asi.Sucursal = encabezado[3].Trim();
                    asi.IDCierreCaja = long.Parse(encabezado[4].Trim());
                    if (encabezado.Length > 5)
                    {
                        if(!string.IsNullOrWhiteSpace(encabezado[5]))
                            asi.IDDocumento = long.Parse(encabezado[5].Trim());
                        // Header field 6 is cast to TipoAsiento without a range check, so any
                        // number is accepted.
                        if (!string.IsNullOrWhiteSpace(encabezado[6]))
                            asi.TipoAsiento = (TipoAsiento)long.Parse(encabezado[6]);
                    }
                    while ((linea = file.ReadLine()) != null)
                    {
                        if (StringUtils.IsNullOrWhiteSpace(linea))
                        {    //ignoro las lineas vacías. 
                            continue;
                        }
                        string[] vector = linea.Split(';');
                        if (vector.Count() <= 0)
                        {    //ignoro las lineas vacías. 
                            continue;
                        }
                        // Every field up to ImporteML (index 8) is required; a parse failure on an
                        // amount is reported with the offending text.
                        if (vector.Count() < 9)
                            throw new BusinessException(StringUtils.FormatString("La linea no tiene la cantidad de campos esperada: {0}", linea));
                        decimal importeMO = 0;
                        decimal ImporteML = 0;
                        decimal? cotizacion = null;
                        try
                        {
                            importeMO = decimal.Parse(vector[7]);
                        }
                        catch
                        {
                            throw new BusinessException(StringUtils.FormatString("Error al Transformar {0} a decimal para obtener el ImproteMO.", vector[7]));
                        }
                        try
                        {
                            ImporteML = decimal.Parse(vector[8]);
                        }
                        catch
                        {
                            throw new BusinessException(StringUtils.FormatString("Error al Transformar {0} a decimal para obtener el ImporteML .", vector[8]));
                        }
                        try
                        {
                            if (vector.Count() > 9)
                                cotizacion = decimal.Parse(vector[9]);
                        }
                        catch
                        {
                            throw new BusinessException(StringUtils.FormatString("Error al Transformar {0} a decimal para obtener la Cotizacion.", vector[9]));
                        }
                        // "CC1 /123/" splits into "CC1 ", "123" and "", giving CC "CC1" and
                        // NumRegImpositivo "123"; without a slash NumRegImpositivo is empty.
                        var CC = vector[5];
                        var CCs= CC.Split('/');
                        var CCstr = CCs[0].Trim();
                        var FC = "";
                        if(CCs.Length > 1)
                        {
                            FC = CCs[1].Trim();
                        }


                        AsientoContableLN lin = new AsientoContableLN
                        {
                            Cta = vector[0],
                            Comentarios = vector[1],
                            EsDebe = vector[2] == "D",
                            NombreAuxiliar = vector[3],
                            Auxiliar = vector[4],
                            CC = CCstr,
                            NumRegImpositivo=FC,
                            CodMoneda = vector[6],
                            ImporteMO = importeMO,
                            ImporteML = ImporteML
                        };
                        // With no 10th field the rate stays unset and the line reports
                        // ImporteML/ImporteMO instead.
                        if (cotizacion.HasValue)
                            lin.Cotizacion = cotizacion.Value;
                        asi.Lineas.Add(lin);
                    }// while
                }//using
            }
            catch (FileNotFoundException)
            {
                throw new Exception("Archivo no encontrado");
            }
            return asi;
        }
        /// <summary>
        /// First merges lines that are identical except for amounts, then collapses each account
        /// listed in CuentasANetear into one net line per account, auxiliary, CC and currency.
        /// </summary>
        public void SumarizarLineas(List<string> CuentasANetear)
        {
            // Cotizacion is part of the key; for lines without an explicit rate it is the computed
            // ML/MO, so equal lines with different ratios stay apart. The merged line stores that
            // rate explicitly.
            var ret = this.Lineas
                .GroupBy(x => new { x.Cta, x.Comentarios, x.EsDebe, x.NombreAuxiliar, x.Auxiliar, x.CC, x.CodMoneda, x.Cotizacion, x.NumRegImpositivo })
                .Select(g => new AsientoContableLN
                {
                    Cta = g.Key.Cta,
                    Comentarios = g.Key.Comentarios,
                    EsDebe = g.Key.EsDebe,
                    Auxiliar = g.Key.Auxiliar,
                    NombreAuxiliar = g.Key.NombreAuxiliar,
                    CC = g.Key.CC,
                    NumRegImpositivo=g.Key.NumRegImpositivo,
                    CodMoneda = g.Key.CodMoneda,
                    Cotizacion = g.Key.Cotizacion,
                    ImporteML = g.Sum(x => x.ImporteML),
                    ImporteMO = g.Sum(x => x.ImporteMO)
                })
                .ToList();
            // Lines whose MO sum is zero are dropped even when their ML sum is not.
            ret.RemoveAll(x => x.ImporteMO == 0);

            //lo que hay en las cuenteas a netear las neteo
            var dataPorNetear = ret.Where(x => CuentasANetear.Contains(x.Cta)).ToList();
            ret.RemoveAll(x => CuentasANetear.Contains(x.Cta));

            // Debits add and credits subtract, so debit 100 and credit 30 on a netted account
            // become one debit line of 70; comments, rate and tax number are left out of the key.
            var v = dataPorNetear
                .GroupBy(x => new { x.Cta, x.NombreAuxiliar, x.Auxiliar, x.CC, x.CodMoneda })
                .Select(g => new AsientoContableLN
                {
                    Cta = g.Key.Cta,
                    Comentarios = "",
                    Auxiliar = g.Key.Auxiliar,
                    NombreAuxiliar = g.Key.NombreAuxiliar,
                    CC = g.Key.CC,
                    CodMoneda = g.Key.CodMoneda,
                    ImporteML = g.Sum(x => x.ImporteML * (x.EsDebe ? 1 : -1)),
                    ImporteMO = g.Sum(x => x.ImporteMO * (x.EsDebe ? 1 : -1))
                })
                .ToList();
            foreach (var linea in v.Where(x=>x.ImporteMO != 0).ToList())
            {
                // The side is taken from the sign of the ML net, while the filter above uses MO;
                // absolute values are stored so amounts stay positive.
                linea.EsDebe = linea.ImporteML > 0;
                linea.ImporteML = Math.Abs(linea.ImporteML);
                linea.ImporteMO = Math.Abs(linea.ImporteMO);
                // Netted lines start with an empty comment, so this always copies the comment of
                // the first original line with the same account, compared case-insensitively.
                if (StringUtils.IsNullOrWhiteSpace(linea.Comentarios))
                    linea.Comentarios = this.Lineas.Where(x => x.Cta.EqualsIgnoreCase(linea.Cta)).Select(x => x.Comentarios).FirstOrDefault();
                ret.Add(linea);
            }

            // Clearing empties the old list object before the swap, so any caller still holding
            // that list sees it empty.
            this.Lineas.Clear();
            this.Lineas = ret;
        }

        /// <summary>
        /// Derives a path-friendly form of Sucursal by passing it through three StringUtils helpers
        /// in turn.
        /// </summary>
        public string SucursalPath
        {
            get
            {
                return StringUtils.QuitSpaces_Dots_Dash(StringUtils.RemoveEscapeCharacters(StringUtils.ToUniversalCharacters(Sucursal)));
            }
        }

        /// <summary>
        /// Math.Round on decimals rounds midpoints to even, so 2.345 becomes 2.34 and 2.355 becomes
        /// 2.36.
        /// </summary>
        public void RedondearLineas(int CIFRAS_REDONDEO)
        {
            foreach (var lin in Lineas)
            {
                lin.ImporteML = Math.Round(lin.ImporteML, CIFRAS_REDONDEO);
                lin.ImporteMO = Math.Round(lin.ImporteMO, CIFRAS_REDONDEO);
            }
        }

        /// <summary>
        /// Zero is judged on ImporteMO only; a line with ML but no MO is removed too.
        /// </summary>
        public void EliminarLineasEnCero()
        {
            Lineas.RemoveAll(x => x.ImporteMO == 0);
        }

        public void EliminarLineasConCuentaContableCeroSiValorTotalEsCero()
        {
            // Null lines are removed first so the lambdas below can read properties without
            // failing.
            Lineas.RemoveAll(x => x ==null);
            // Sums ML of account "0" lines per side; SumIfAny comes from the utils library.
            var v = this.Lineas
            .Where(l=>l.Cta != null && l.Cta.Equals("0"))
            .GroupBy(l => l.EsDebe)
            .Select(g => new { EsDebe = g.Key, Importe = g.SumIfAny(x => x.ImporteML) })
            .OrderBy(x => x.EsDebe)
            .ToList();
            // Only when both sides exist and differ by under 0.5 are all account "0" lines
            // removed: debit 10.3 against credit 10.0 differ by 0.3 and go. Lines on one side only
            // are kept.
            if (v.Count() == 2)
            {
                if (Math.Abs(Math.Abs(v[0].Importe) - Math.Abs(v[1].Importe)) < 0.5m)
                {
                    Lineas.RemoveAll(x => x.Cta != null && x.Cta.Equals("0"));
                }
            }
        }

    }//class AsientContable
    /// <summary>
    /// One debit or credit line; amounts are kept as given, and the side is carried by EsDebe.
    /// </summary>
    public class AsientoContableLN
    {
        /// <summary>
        /// Null means no explicit rate, in which case Cotizacion computes one from the amounts.
        /// </summary>
        private decimal? _cotizacion = null;
        public string Cta { get; set; }
        public string Auxiliar { get; set; }
        public string CC { get; set; }
        public string Comentarios { get; set; }
        public bool EsDebe { get; set; }
        public decimal ImporteMO { get; set; }
        public decimal ImporteML { get; set; }
        public string CodMoneda { get; set; }
        public string NombreAuxiliar { get; set; }
        /// <summary>
        /// Comentarios starts empty rather than null.
        /// </summary>
        public AsientoContableLN()
        {
            this.Comentarios = "";
        }
        public override string ToString()
        {
            return (this.EsDebe ? "(D)" : "(C)") + this.CodMoneda + " " + Cta + " " + NombreAuxiliar + ": " + Auxiliar + " " + CC + " " + Comentarios + " [" +this.ImporteMO.ToString()+"]";
        }
        public decimal Cotizacion
        {
            get
            {
                // An explicit rate wins; otherwise ImporteML 1250 and ImporteMO 10 give 125.00.
                return _cotizacion.HasValue ? _cotizacion.GetValueOrDefault() : this.CalcularCotizacionImporteMLImporteMO;
            }
            set
            {
                this._cotizacion = value;
            }
        }
        public string NumRegImpositivo { get; set; }
        public decimal CalcularCotizacionImporteMLImporteMO
        {
            get
            {
                // A zero MO amount yields rate 0 instead of dividing by zero; the result is
                // rounded to two decimals.
                if (this.ImporteMO == 0)
                    return 0;
                else
                    return Math.Round(this.ImporteML / this.ImporteMO, 2);
            }
        }
        
     }//class AsientContableLN

 }//namespace
