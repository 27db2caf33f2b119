/*
 * Callback signature for handlers that receive a NeutronDetectionMessage.
 */
namespace Dcapture{
    public delegate void NeutronDetectionChangeStatusEventHandler(NeutronDetectionMessage message);
}
