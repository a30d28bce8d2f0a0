using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using PelreTix.EpicOnlineServices.Utility;
using UnityEngine;

namespace PelreTix.EpicOnlineServices
{
    public partial class Config
    {
        private static IDictionary<Type, Config> s_cachedConfigs = null;

        /// <summary>
        /// A simple dictionary containing the delegates for each registered config type. Each via the Factory
        /// design pattern.
        /// </summary>
        private static Dictionary<Type, Func<Config>> s_factories;

        public string Filename;
        public string Directory;

        /// <summary>
        /// An empty or null Directory means Filename is taken as the whole path. For example,
        /// Directory "cfg" with Filename "a.json" gives "cfg/a.json" on Unix-style paths, while
        /// Directory "" gives just "a.json".
        /// </summary>
        public string FilePath => (string.IsNullOrEmpty(Directory) ?
            Filename :
            Path.Combine(Directory, Filename));

        /// <summary>
        /// This gets set to the value of the most recently read JSON. This way it is easily accessible for reporting.
        /// </summary>
        public string _lastReadJsonString;

        /// <summary>
        /// If the file does not exist, by default Methods attempting to read a file that does not exists default to
        /// returning a default initialized instance of this object. If this flag is set to false, an
        /// exception is thrown when attempting to read a file that does not exist.
        /// </summary>
        public bool _allowDefaultIfFileNotFound;

        /// <summary>
        /// This creates a series of protected constructors with minor permutations to satisfy call signature requirements.
        /// It allows a path to be sent along with the constructor, or a path and filename to be sent along with the
        /// constructor.
        /// </summary>
        /// <param name="filepath">The path to the file where the config should be stored and/or read from.</param>
        /// <param name="allowDefaultIfFileNotFound">Should an exception be thrown if the expected configuration file does
        /// not exist?</param>
        protected Config(string filepath, bool allowDefaultIfFileNotFound)
            : this(filepath, string.Empty, allowDefaultIfFileNotFound) { }

        /// <summary>
        /// This creates a series of protected constructors with minor permutations to satisfy call signature requirements.
        /// It allows a path to be sent along with the constructor, or a path and filename to be sent along with the
        /// constructor.
        /// </summary>
        /// <param name="filename">The name of the file to use to either read or write (or both) config data from/to</param>
        /// <param name="directory">The directory the file is expected to be stored in. If this is not set, it is assumed that the filename param contains the full path of the config file.</param>
        /// <param name="allowDefaultIfFileNotFound">Should an exception be thrown if the expected configuration file does
        /// not exist?</param>
        protected Config(string filename, string directory, bool allowDefaultIfFileNotFound)
        {
            Filename = filename;
            Directory = directory;
            _allowDefaultIfFileNotFound = allowDefaultIfFileNotFound;
        }

        /// <summary>
        /// Migrates the config if it needs migration.
        /// </summary>
        private async Task MigrateConfigIfNeededAsync()
        {
            // If the previously found config needs migration, handle
            if (NeedsMigration())
            {
                MigrateConfig();
            }
        }

        private void MigrateConfigIfNeeded()
        {
            EnsureConfigFileExistsAsync().Wait();

            MigrateConfigIfNeededInternal();
        }

        private void MigrateConfigIfNeededInternal()
        {
            // If the previously found config needs migration, handle
            if (NeedsMigration())
            {
                MigrateConfig();
            }
        }

        /// <summary>
        /// To use config migration functionality, this method must be overridden, and should return true when the
        /// configuration needs migration work done, and false when the configuration version is up to date.
        /// </summary>
        /// <returns>True if the configuration being read needs migration work done, and false otherwise.</returns>
        protected virtual bool NeedsMigration() { return false; }

        /// <summary>
        /// This is called when a configuration deserialized from disk is detected to be of an older version.
        /// </summary>
        protected virtual void MigrateConfig() { }

        /// <summary>
        /// The factory table is created once, before any RegisterFactory call can reach it.
        /// </summary>
        static Config()
        {
            s_factories = new Dictionary<Type, Func<Config>>();
        }

        /// <summary>
        /// Consumers of this class must register the config instance type with a factory to create an instance
        /// of the config type.
        /// </summary>
        protected static void RegisterFactory<T>(Func<T> factory) where T : Config
        {
            // The indexer replaces any factory already registered for T, so the last registration
            // for a type wins and a duplicate does not throw.
            s_factories[typeof(T)] = factory;
        }

        /// <summary>
        /// Provides a way to get configuration instances asynchronously, which is an improvement over other
        /// synchronous ways to get configuration instances, simply because it will not block the main thread while
        /// reading files during initialization.
        /// </summary>
        /// <returns>A task where the result will be the configuration of the requested type.</returns>
        public static async Task<T> GetAsync<T>() where T : Config
        {
            // The lookup is by the exact type T. A factory registered for a base or derived type
            // does not match. Each call creates and reads a new instance.
            if (TryGetFactory<T>(out Func<Config> factory))
            {
                // The cast holds because RegisterFactory stores, under typeof(T), a factory that
                // returns T.
                T instance = (T)factory();
                await instance.ReadAsync();

                return instance;
            }

            // Asking for a type with no registered factory fails here rather than returning null.
            throw new Exception($"No factory registered for {typeof(T).FullName}");
        }

        /// <summary>
        /// Gets an instance of the specified configuration type.
        /// </summary>
        /// <typeparam name="T">The type of configuration to retrieve. Must inherit from <see cref="Config"/>.</typeparam>
        /// <returns>An instance of the specified configuration type.</returns>
        public static T Get<T>() where T : Config
            => GetAsync<T>().Result;

        protected virtual async Task ReadAsync()
        {
            // If the file is missing and defaults are not allowed, this throws
            // FileNotFoundException before anything is read.
            await EnsureConfigFileExistsAsync();

            // The file can still be missing here when _allowDefaultIfFileNotFound is true. In that
            // case nothing is read and the instance keeps its defaults.
            if (await FileSystemUtility.FileExistsAsync(FilePath))
            {
                _lastReadJsonString = await FileSystemUtility.ReadAllTextAsync(FilePath);
                // PopulateObject only overwrites members present in the JSON. Anything the file
                // leaves out keeps the value set by the constructor or factory.
                JsonConvert.PopulateObject(_lastReadJsonString, this);
            }

            // Migration runs after population so that NeedsMigration sees the values loaded from
            // disk, such as schemaVersion.
            await MigrateConfigIfNeededAsync();

            // The default check runs last, so it sees the values left after reading and migration.
            OnReadCompleted();
        }

        protected virtual void Read()
        {
            EnsureConfigFileExistsAsync().Wait();

            if (FileSystemUtility.FileExists(FilePath))
            {
                _lastReadJsonString = FileSystemUtility.ReadAllText(FilePath);
                JsonConvert.PopulateObject(_lastReadJsonString, this);
            }

            MigrateConfigIfNeededInternal();

            OnReadCompleted();
        }

        protected virtual void OnReadCompleted()
        {
            if (IsDefault())
            {
                Debug.LogWarning($"No config found at: {FilePath}");
            }
        }

        /// <summary>
        /// This compares members by declared type and value, so that Equals can pass it to
        /// SequenceEqual.
        /// </summary>
        class MemberInfo : IEqualityComparer<MemberInfo>
        {
            public Type MemberType;
            public object MemberValue;

            public bool Equals(MemberInfo a, MemberInfo b)
            {
                // Two nulls are equal, and one null is never equal to a non-null.
                if (a is null || b is null)
                {
                    return ReferenceEquals(a, b);
                }

                // object.Equals handles null member values and falls back to each value's own
                // Equals.
                return a.MemberType == b.MemberType && object.Equals(a.MemberValue, b.MemberValue);
            }

            public int GetHashCode(MemberInfo memberInfo)
            {
                // This hashes the same pair that Equals compares, so equal entries give equal
                // hashes.
                return HashCode.Combine(memberInfo.MemberType, memberInfo.MemberValue);
            }
        }

        /// <summary>
        /// Properties are yielded before fields. Both comparison sides use this same order.
        /// </summary>
        private static IEnumerable<MemberInfo> IteratePropertiesAndFields<T>(T instance, BindingFlags bindingAttr)
        {
            foreach (var propertyInfo in instance.GetType().GetProperties(bindingAttr))
            {
                yield return new MemberInfo() { MemberType = propertyInfo.PropertyType, MemberValue = propertyInfo.GetValue(instance) };
            }

            foreach (var fieldInfo in instance.GetType().GetFields(bindingAttr))
            {
                yield return new MemberInfo() { MemberType = fieldInfo.FieldType, MemberValue = fieldInfo.GetValue(instance) };
            }
        }

        public bool IsDefault()
        {
            return IsDefault(this);
        }

        protected virtual async Task EnsureConfigFileExistsAsync()
        {
            // This throws only when both are true: the file is absent and defaults are disallowed.
            if (false == await FileSystemUtility.FileExistsAsync(FilePath) &&
                false == _allowDefaultIfFileNotFound)
            {
                throw new FileNotFoundException($"No config found at: {FilePath}");
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Config other) || other.GetType() != GetType())
            {
                return false;
            }

            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            // Members are compared pairwise in reflection order, and both sequences come from the
            // same runtime type, matched by the GetType check above, so that order lines up.
            return IteratePropertiesAndFields(this, flags)
                .SequenceEqual(IteratePropertiesAndFields(other, flags), new MemberInfo());
        }

        public override int GetHashCode()
        {
            int hc = (Directory?.GetHashCode() ?? 0) ^
                (Filename?.GetHashCode() ?? 0) ^
                (schemaVersion?.GetHashCode() ?? 0) ^
                this._allowDefaultIfFileNotFound.GetHashCode() ^
                (this._lastReadJsonString?.GetHashCode() ?? 0);

            foreach (var member in IteratePropertiesAndFields(this, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                hc ^= member.MemberValue?.GetHashCode() ?? 0;
            }
            return hc;
        }

        /// <summary>
        /// A value type gives its zeroed instance, for example 0 for int or false for bool. A
        /// reference type gives null.
        /// </summary>
        private static object GetDefaultValue(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;

        /// <summary>
        /// Create a copy of the configuration instance.
        /// </summary>
        public object Clone()
        {
            // This is a shallow copy. Reference-typed members such as schemaVersion are shared
            // with the source instance.
            return MemberwiseClone();
        }

        /// <summary>
        /// Two nulls compare equal. Otherwise the comparison goes through the value-based Equals,
        /// not reference identity.
        /// </summary>
        public static bool operator == (Config left, Config right) => left is null ? right is null : left.Equals(right);

        public static bool operator != (Config left, Config right) => !(left == right);

        public Version schemaVersion;
        #region MIGRATION HELPER FEATURES
        public static Version CURRENT_SCHEMA_VERSION;

        #endregion
    }
}
