using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// A config is an Il2CppSystem.Object: the native configs are wrapped by their pointer, and a
    /// managed config carries no native object.
    /// </summary>
    public partial class Config : Il2CppSystem.Object
    {
        public Config(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs T's static constructor, where a config type registers its factory, then looks the
        /// factory up by the exact type T.
        /// </summary>
        private static bool TryGetFactory<T>(out Func<Config> factory) where T : Config
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            return s_factories.TryGetValue(typeof(T), out factory);
        }

        /// <summary>
        /// True when every public instance field and property that the config's own type declares
        /// holds its type's default value.
        /// </summary>
        private static bool IsDefault<T>(T configInstance) where T : Config
        {
            foreach (var member in IteratePropertiesAndFields(configInstance, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!Equals(member.MemberValue, GetDefaultValue(member.MemberType)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
