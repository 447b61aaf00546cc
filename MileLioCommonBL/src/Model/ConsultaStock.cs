/*
 * Holds stock quantities for one SKU in one branch and depot, with derived figures such as
 * theoretical availability. Setting the SKU, branch or depot object also copies its ID, and helper
 * methods zero the quantities, snap near-zero values to zero and test whether all of them are
 * zero.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;

namespace MileLio.Common.BL.Model
{
    public class ConsultaStock
    {
        SKUEmpresaSelectionData _SKUEmpresaData;
        Sucursal _Sucursal;
        Deposito _Deposito;

        /// <summary>
        /// A null assignment keeps the previous ID, so the ID and the object can disagree
        /// afterwards.
        /// </summary>
        public SKUEmpresaSelectionData SKUEmpresaData { get { return _SKUEmpresaData; } set { _SKUEmpresaData = value; if (value != null) this.IDSkuEmpresa = value.ID; } }
        public Sucursal Sucursal { get { return _Sucursal; } set { _Sucursal = value; if (value != null) this.IDSucursal = value.ID; } }
        public Deposito Deposito { get { return _Deposito; } set { _Deposito = value; if (value != null) this.IDDeposito = value.ID; } }
        public DepositoUbicacion Ubicacion { get; set; }

        public long IDSkuEmpresa { get; set; }
        public long IDSucursal { get; set; }
        public long IDDeposito { get; set; }
        public double CantDeposito { get; set; }

        public double CantReservadaNegativa { get { return -this.CantReservada; } }

        public double CantReservada { get; set; }

        public double CantPedida { get; set; }

        public double CantEnOrdenWeb { get; set; }

        public double CantARemitir { get; set; }

        public double CantEnTransitoRecibir { get; set; }

        public double CantEnTransitoEnviada { get; set; }

        public double CantEnTransitoEnviadaNegativa { get { return -this.CantEnTransitoEnviada; } }

        public double CantEnAuditoria { get;  set; }

        /// <summary>
        /// Physical minus reserved plus ordered minus to be delivered, e.g. 10 - 3 + 5 - 2 gives
        /// 10; in-transit, web order and audit quantities are not included.
        /// </summary>
        public double CantDisponibleTeorica { get { return this.CantDeposito - this.CantReservada + this.CantPedida - this.CantARemitir; } }
        public double CantDepositoMenosReservas { get { return this.CantDeposito - this.CantReservada; } }

        public double CantidadAMover { get; set; }
        

        public override string ToString()
        {
            // Uses the SKU's internal code when SKUEmpresaData is set, otherwise the numeric
            // IDSkuEmpresa.
            return string.Format("{0} Suc{1} Dep{2} (Fisico:{3} | Res: {4}| Disp: {5})", SKUEmpresaData != null ? SKUEmpresaData.CodigoInterno : IDSkuEmpresa.ToString() ?? "", 
                IDSucursal, IDDeposito, CantDeposito, CantReservada, CantDepositoMenosReservas);
        }

        /// <summary>
        /// Clears the six quantities that AreAllZero checks; CantEnOrdenWeb, CantEnAuditoria and
        /// CantidadAMover keep their values.
        /// </summary>
        public void SetAllZero()
        {
            this.CantDeposito = 0;
            this.CantReservada = 0;
            this.CantPedida = 0;
            this.CantARemitir = 0;
            this.CantEnTransitoRecibir = 0;
            this.CantEnTransitoEnviada = 0;
        }

        /// <summary>
        /// Values with magnitude below 0.01 become 0, e.g. 0.004 and -0.009, while 0.01 stays.
        /// </summary>
        public void SetZeroIfMinValue()
        {
            if (Math.Abs(CantDeposito) < 0.01) this.CantDeposito = 0;
            if (Math.Abs(CantReservada) < 0.01) this.CantReservada = 0;
            if (Math.Abs(CantPedida) < 0.01) this.CantPedida = 0;
            if (Math.Abs(CantARemitir) < 0.01) this.CantARemitir = 0;
            if (Math.Abs(CantEnTransitoRecibir) < 0.01) this.CantEnTransitoRecibir = 0;
            if (Math.Abs(CantEnTransitoEnviada) < 0.01) this.CantEnTransitoEnviada = 0;
            
        }

        /// <summary>
        /// Compares exactly, so calling SetZeroIfMinValue first lets residues below 0.01 count as
        /// zero.
        /// </summary>
        public bool AreAllZero()
        {
            if (this.CantDeposito != 0
                || CantReservada != 0
                || CantPedida != 0
                || CantARemitir != 0
                || CantEnTransitoRecibir != 0
                || CantEnTransitoEnviada != 0) return false;

            return true;
        }
    }
}
