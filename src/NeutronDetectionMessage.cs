/*
 * Carries a neutron alarm level, which defaults to OK, and a stop-belt flag, which defaults to
 * false.
 */
namespace Dcapture{
    public class NeutronDetectionMessage{
        public enum NeutronDetectionAlarm
        {
            OK, orangeAlarm, redAlarm
        }

        public NeutronDetectionAlarm neutronAlarm = NeutronDetectionAlarm.OK;
        public bool stopBelt = false;

    }
}
