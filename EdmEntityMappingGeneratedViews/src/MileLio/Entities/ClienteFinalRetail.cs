// ClienteFinalRetail: entidad del modelo MileLioEntities (tabla None, hereda de ClienteRetail), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true)]
    public partial class ClienteFinalRetail : ClienteRetail
    {

    }
}
