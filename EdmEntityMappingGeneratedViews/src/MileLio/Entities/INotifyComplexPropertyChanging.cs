/*
 * Exposes one plain EventHandler event signalling that a complex property is changing.
 */
using System;

namespace MileLio.Entities
{
    public interface INotifyComplexPropertyChanging
    {
        // Events
        event EventHandler ComplexPropertyChanging;
    }

}
