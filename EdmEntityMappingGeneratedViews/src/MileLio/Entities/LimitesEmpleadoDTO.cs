/*
 * Monthly limits of one employee, by amount and by units. ID, IsMultiSelected and CompareTo throw
 * NotImplementedException, so only the three data properties can be used.
 */
using System;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities;

public class LimitesEmpleadoDTO : EntitySelectionData, IComparable
{
    public long NroEmpleado { get; set; }
    public decimal LimiteMesMonto { get; set; }
    public decimal LimiteMesUnidades { get; set; }

    public new long ID { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public new bool IsMultiSelected { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public int CompareTo(object obj)
    {
        throw new NotImplementedException();
    }
}
