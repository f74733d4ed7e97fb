/*
 * Holds one routed service's versioned service object, name, address and two runtime flags in a
 * serializable entry. The ServiceName property, GetName, SetName, GetServiceUri and the string
 * AddService overload all read or write the same name field, so a change through any of them shows
 * in all.
 */
namespace Siemens.SelvoLor.Services.BLRouting
{
    using System;

    /// <summary>
    /// Describes a routed service and its runtime flags.
    /// </summary>
    [Serializable]
    internal sealed class BLServiceEntry : IMessageTransport
    {
        private Siemens.BT.Messaging.IBLTransport.IVersionedService m_service;
        private string m_serviceName;
        private string m_address;
        private bool m_isRunning;
        private bool m_isPrimary;

        public BLServiceEntry()
        {
        }

        public Siemens.BT.Messaging.IBLTransport.IVersionedService Service
        {
            get { return m_service; }
            set { m_service = value; }
        }

        public string ServiceName
        {
            get { return m_serviceName; }
            set { m_serviceName = value; }
        }

        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        public bool GetIsRunning()
        {
            return m_isRunning;
        }

        public void SetIsRunning(bool value)
        {
            m_isRunning = value;
        }

        public bool GetIsPrimary()
        {
            return m_isPrimary;
        }

        public void SetIsPrimary(bool value)
        {
            m_isPrimary = value;
        }

        /// <summary>
        /// Replaces any service held before, exactly as setting Service does; nothing is
        /// accumulated.
        /// </summary>
        public void AddService(Siemens.BT.Messaging.IBLTransport.IVersionedService service)
        {
            m_service = service;
        }

        public void AddService(string serviceName)
        {
            m_serviceName = serviceName;
        }

        public string GetName()
        {
            return m_serviceName;
        }

        public void SetName(string name)
        {
            m_serviceName = name;
        }

        /// <summary>
        /// Without a service the version is an empty string; otherwise the service's own interface
        /// version is returned.
        /// </summary>
        public string GetVersionString()
        {
            return m_service != null ? m_service.GetInterfaceVersion() : string.Empty;
        }

        /// <summary>
        /// Returns the service name itself, with no address or other part added.
        /// </summary>
        public string GetServiceUri()
        {
            return m_serviceName;
        }
    }
}
