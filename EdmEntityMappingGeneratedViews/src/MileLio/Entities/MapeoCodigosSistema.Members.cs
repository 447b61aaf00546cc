/*
 * MapeoCodigosSistema como IMapeoCodigosSistema (los mapeos que reciben las interfaces externas);
 * su Entidad es la vista tipada de tEntidad (EntityEnumProperties.cs).
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public partial class MapeoCodigosSistema : IMapeoCodigosSistema
    {
    }
}
