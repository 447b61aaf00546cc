/*
 * Branch priority row: ID mirrors IdSucursal and cannot be set, and rows sort by IdSucursal with
 * the highest first.
 */
using System;

namespace MileLio.Entities;

public class PrioridadesOMSSelectionData : EntitySelectionData, IComparable
{
    public long IdSucursal { get; set; }
    public string Nombre { get; set; }
    public int Prioridad { get; set; }
    public new long ID { get => IdSucursal; set => throw new NotImplementedException(); }
    public new bool IsMultiSelected { get; set; }

    public int CompareTo(object obj)
    {
        return (int)(((PrioridadesOMSSelectionData)obj).IdSucursal - IdSucursal);
    }
}
