using System.Resources;

namespace SC2Launcher.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SC2Launcher.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static byte[] Sc2lm
        {
            get { return (byte[])ResourceManager.GetObject("Sc2lm"); }
        }
    }
}
