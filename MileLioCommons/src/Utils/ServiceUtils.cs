using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace MileLio.Commons.Utils
{
    public static class ServiceUtils
    {
        /// <summary>
        /// Indica si el equipo tiene conexión de red: alguna interfaz activa que no sea loopback ni
        /// túnel, consultada en a lo sumo timeoutMs milisegundos.
        /// </summary>
        public static bool CheckConnection(int timeoutMs)
        {
            var consulta = Task.Run(() => NetworkInterface.GetAllNetworkInterfaces()
                .Any(n => n.OperationalStatus == OperationalStatus.Up
                       && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                       && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel));

            return consulta.Wait(timeoutMs) && consulta.Result;
        }
    }
}
