/*
 * Holds the list of RmaSucursales offered when creating an RMA.
 */
using System.Collections.Generic;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class InfoRmaCreacion
    {
        public  List<RmaSucursales> Sucursales { get; set; }
    }

}
