// Stands in for MvvmCross: loads the assembly named after the loader's namespace plus the platform
// postfix and calls Load() on the IMvxPlugin found there, once for each loader type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.Plugins
{
    public class MvxPluginManager : IMvxPluginManager
    {
        private readonly HashSet<Type> loaded = new HashSet<Type>();
        private readonly string platformPostfix;

        public MvxPluginManager(string platformPostfix)
        {
            this.platformPostfix = platformPostfix;
        }

        public void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader
        {
            if (!loaded.Add(typeof(T)))
            {
                return;
            }

            var assembly = Assembly.Load(typeof(T).Namespace + platformPostfix);
            var pluginType = assembly.GetTypes().First(t => typeof(IMvxPlugin).IsAssignableFrom(t));
            ((IMvxPlugin)Activator.CreateInstance(pluginType)).Load();
        }
    }
}
