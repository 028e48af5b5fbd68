// Stand-in for the part of AxHost that Mono lacks: COM activation of the control and the
// connection point that hands the control its event sink. It does the steps that AxHost does on
// Windows when it creates the control, through reflection, since they are not public.

namespace CTMEDITLib
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    
    
    public static class OcxHost
    {
        
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
        
        /// <summary>
        /// Creates the control that the host's CLSID names, attaches it to the host and returns the
        /// sink that the host's CreateSink built. Whoever plays the user fires events through it.
        /// </summary>
        public static _DctMEditEvents Attach(AxHost host)
        {
            // As CoCreateInstance would: the class of this assembly whose Guid is the CLSID.
            Guid clsid = new Guid(((AxHost.ClsidAttribute)(Attribute.GetCustomAttribute(host.GetType(), typeof(AxHost.ClsidAttribute)))).Value);
            Type controlType = Array.Find(typeof(OcxHost).Assembly.GetTypes(), type => (type.IsClass && (type.GUID == clsid)));
            // GetOcx returns this field, which only Windows' activation fills.
            typeof(AxHost).GetField("instance", Members).SetValue(host, Activator.CreateInstance(controlType));
            host.GetType().GetMethod("AttachInterfaces", Members).Invoke(host, null);
            host.GetType().GetMethod("CreateSink", Members).Invoke(host, null);
            // Mono's ConnectionPointCookie cannot hand the sink to the control, so it is handed out.
            foreach (FieldInfo field in host.GetType().GetFields(Members))
            {
                if (typeof(_DctMEditEvents).IsAssignableFrom(field.FieldType))
                {
                    return ((_DctMEditEvents)(field.GetValue(host)));
                }
            }
            return null;
        }
    }
}
