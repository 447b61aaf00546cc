/*
 * Endpoint behavior that attaches one message logger to a client endpoint, so the caller can read
 * the captured request and response XML after a call. Only the client side is wired.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace FacturacionElectronica_Teldanex.Utils
{
    public class SoapInspectorBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Instancia que se encapsula en el behavior y guarda los XML.
        /// </summary>
        public SoapMessageLogger Logger { get; } = new SoapMessageLogger();

    /// <summary>
    /// Runs when the client runtime is built, so the behavior must be on the endpoint before the
    /// channel is created.
    /// </summary>
    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
    {
        // Agrega el inspector a la colección de inspectores
        clientRuntime.MessageInspectors.Add(this.Logger);
    }

    // Los demás métodos de la interfaz se requieren, pero aquí no los implementamos
    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
    public void Validate(ServiceEndpoint endpoint) { }
    }
}
