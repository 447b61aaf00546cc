using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Sucursales y depósitos del lado servidor: alta, baja lógica y recuperación de sucursales, depósitos con su
    /// estructura de pasillos, estanterías y estantes, y los límites de stock entre sucursales.
    /// Los métodos que el facade llama sin SaveChanges guardan ellos mismos.
    /// </summary>
    internal class SucursalMgr : ServerBLManager
    {
        internal SucursalMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        #region Sucursales

        internal void SaveSucursal(Sucursal e)
        {
            string codigo = e.Codigo;
            long id = e.IDSucursal;
            if (string.IsNullOrWhiteSpace(codigo)) throw new BusinessException("El código de la sucursal es obligatorio", ExceptionType.VALIDATION);
            if (Context._EmptySucursalSet.Any(x => x.Codigo == codigo && x.IDSucursal != id))
                throw new BusinessException("Ya existe una sucursal con el código " + codigo, ExceptionType.VALIDATION);
            Context.ApplyChanges(e);
            Context.SaveChanges();
        }

        /// <summary>
        /// Baja lógica de la sucursal. No se puede dar de baja la sucursal con la que se está trabajando.
        /// </summary>
        internal void DeleteSucursal(EntityID<Sucursal> sucursalEntityID)
        {
            long id = sucursalEntityID.ID;
            if (this.Sucursal != null && this.Sucursal.IDSucursal == id)
                throw new BusinessException("No se puede eliminar la sucursal actual", ExceptionType.VALIDATION);
            var suc = Context.EmptySucursalSet.Where(x => x.IDSucursal == id).FirstOrDefault();
            if (suc == null) throw new EntityNotFoundException(typeof(Sucursal), id);
            new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).DeleteObject(suc);
            Context.SaveChanges();
        }

        internal void RecoverSucursal(EntityID<Sucursal> sucursalEntityID)
        {
            long id = sucursalEntityID.ID;
            var suc = Context._EmptySucursalSet.Where(x => x.IDSucursal == id).FirstOrDefault();
            if (suc == null) throw new EntityNotFoundException(typeof(Sucursal), id);
            suc.StartTracking();
            suc.Borrado = false;
            Context.ApplyChanges(suc);
            Context.SaveChanges();
        }

        internal List<StockSucursalLimite> GetAllLimitesStockSucursal(EntityID<Sucursal> sucursal)
        {
            long id = sucursal.ID;
            return Context.StockSucursalLimiteSet.Include(x => x.SucursalDestino).Include(x => x.Deposito)
                .Where(x => x.IDSucursalOrigen == id).ToList();
        }

        #endregion

        #region Depositos

        /// <summary>
        /// Guarda el depósito; a uno sin ubicación por defecto se le crea la ubicación general (sin pasillo) y se le asigna.
        /// </summary>
        internal void SaveDeposito(Deposito e)
        {
            string codigo = e.Codigo;
            long id = e.IDDeposito;
            if (string.IsNullOrWhiteSpace(codigo)) throw new BusinessException("El código del depósito es obligatorio", ExceptionType.VALIDATION);
            if (Context.EmptyDepositoSet.Any(x => x.Codigo == codigo && x.IDDeposito != id))
                throw new BusinessException("Ya existe un depósito con el código " + codigo, ExceptionType.VALIDATION);
            Context.ApplyChanges(e);
            Context.SaveChanges();

            if (e.IDUbicacionDefault == null)
            {
                var ubicacion = new DepositoUbicacion() { IDDeposito = e.IDDeposito, CodigoBarras = e.Codigo };
                Context.ApplyChanges(ubicacion);
                Context.SaveChanges();
                e.StartTracking();
                e.IDUbicacionDefault = ubicacion.IDDepositoUbicacion;
                Context.ApplyChanges(e);
                Context.SaveChanges();
            }
        }

        internal List<DepositoSelectionData> SearchDepositosByFields(string nombre, string codigo, EntityID<Sucursal> idSucursal)
        {
            long? idSuc = idSucursal.GetIDOrNull();
            var q = Context.EmptyDepositoSet.Where(x => idSuc == null || x.IDSucursal == idSuc);
            if (!string.IsNullOrWhiteSpace(nombre)) q = q.Where(x => x.Nombre.Contains(nombre));
            if (!string.IsNullOrWhiteSpace(codigo)) q = q.Where(x => x.Codigo.Contains(codigo));
            return q.OrderBy(x => x.Codigo).Select(x => new DepositoSelectionData
            {
                ID = x.IDDeposito,
                Codigo = x.Codigo,
                Nombre = x.Nombre,
                EsLogico = x.EsLogico,
                IDSucursal = x.IDSucursal,
                SucursalNombre = x.Sucursal.Nombre
            }).ToList();
        }

        /// <summary>
        /// Depósito por nombre o por código (el primero que se indique), con su estructura de ubicaciones.
        /// </summary>
        internal Deposito GetDeposito(string nombre, string codigo)
        {
            var q = Context.EmptyDepositoSet.Include(x => x.Sucursal).Include(x => x.UbicacionDefault);
            if (!string.IsNullOrWhiteSpace(codigo)) return q.Where(x => x.Codigo == codigo).FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(nombre)) return q.Where(x => x.Nombre == nombre).FirstOrDefault();
            return null;
        }

        /// <summary>
        /// Agrega al depósito un pasillo con sus estanterías a la derecha y a la izquierda, cada una con cantEstantes estantes.
        /// Sólo arma el grafo; se guarda con el depósito.
        /// </summary>
        internal static void NewPasillo(Deposito deposito, string nombre, int orden, int cantEstanteriasDer, int cantEstanteriasIzq, int cantEstantes)
        {
            if (deposito == null) throw new ArgumentNullException("deposito");
            var pasillo = new DepositoPasillo() { Nombre = nombre, Orden = orden, Activo = true };
            deposito.Pasillos.Add(pasillo);
            for (int i = 1; i <= cantEstanteriasDer; i++)
            {
                var estanteria = AddEstanteria(deposito, pasillo, Lado.DERECHA, i);
                for (int j = 1; j <= cantEstantes; j++) AddEstante(deposito, pasillo, estanteria, j);
            }
            for (int i = 1; i <= cantEstanteriasIzq; i++)
            {
                var estanteria = AddEstanteria(deposito, pasillo, Lado.IZQUIERDA, i);
                for (int j = 1; j <= cantEstantes; j++) AddEstante(deposito, pasillo, estanteria, j);
            }
        }

        internal static DepositoEstanteria AddEstanteria(Deposito deposito, DepositoPasillo pasillo, Lado lado, int orden)
        {
            if (pasillo == null) throw new ArgumentNullException("pasillo");
            var estanteria = new DepositoEstanteria()
            {
                Nombre = pasillo.Nombre + (lado == Lado.DERECHA ? "D" : "I") + orden,
                Orden = orden,
                tLado = (int)lado
            };
            estanteria.Pasillo = pasillo;
            return estanteria;
        }

        /// <summary>
        /// Agrega un estante a la estantería y la ubicación del depósito que le corresponde.
        /// </summary>
        internal static DepositoEstante AddEstante(Deposito deposito, DepositoPasillo pasillo, DepositoEstanteria estanteria, int orden)
        {
            if (estanteria == null) throw new ArgumentNullException("estanteria");
            var estante = new DepositoEstante() { Nombre = estanteria.Nombre + "-" + orden, Orden = orden, Estanteria = estanteria };
            // la estantería y el estante llegan al grafo del depósito por su ubicación
            deposito.Ubicaciones.Add(new DepositoUbicacion()
            {
                Pasillo = pasillo,
                Estanteria = estanteria,
                Estante = estante,
                CodigoBarras = deposito.Codigo + "-" + estante.Nombre
            });
            return estante;
        }

        #endregion
    }
}
