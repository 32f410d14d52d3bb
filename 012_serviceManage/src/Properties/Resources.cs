namespace service_Manage.Properties {
    using System.Drawing;
    using System.Resources;
    
    
    /// <summary>
    /// The program's resources. The first commit holds no art: download is a blank placeholder
    /// icon (src/Resources/download.ico), embedded in the assembly.
    /// </summary>
    internal class Resources {
        
        private static ResourceManager resourceMan;
        
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("service_Manage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static Icon download {
            get {
                return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("service_Manage.Properties.download.ico"));
            }
        }
    }
}
