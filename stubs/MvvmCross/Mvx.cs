// Stands in for MvvmCross: one table of singletons keyed by type.
using System;
using System.Collections.Generic;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        private static readonly Dictionary<Type, object> Singletons = new Dictionary<Type, object>();

        public static void RegisterSingleton<T>(T service)
        {
            Singletons[typeof(T)] = service;
        }

        public static T Resolve<T>()
        {
            return (T)Singletons[typeof(T)];
        }
    }
}
