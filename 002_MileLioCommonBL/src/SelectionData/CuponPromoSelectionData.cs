using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class CuponPromoSelectionData : EntitySelectionData<CuponPromo>
    {
    }
}
