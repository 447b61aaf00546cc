using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.EntityClient;


namespace MileLio.Entities
{
    public partial class MileLioEntities : ObjectContext, IContext
    {
    }
}
