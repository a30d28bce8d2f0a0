// Stand-in for the game's compiled plug-in "com.pelretix.eos.core.dll" (and, in Assembly-CSharp.dll, the
// game's own listener and safe handle that implement the plug-in's abstract members): each native class
// that the proxies bind, with its fields, statics and the bodies of the native methods they call, written
// from the proxies' names as ../shared/host-design.md describes. Plain behaviour, not the game's code.
extern alias RealJson;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Epic.OnlineServices;
using Epic.OnlineServices.Auth;
using Epic.OnlineServices.IntegratedPlatform;
using Epic.OnlineServices.Platform;
using Epic.OnlineServices.UI;
using Il2CppInterop.Runtime;
using Il2CppSystem;
using Newtonsoft.Json;
using RealJArray = RealJson::Newtonsoft.Json.Linq.JArray;
using RealJObject = RealJson::Newtonsoft.Json.Linq.JObject;
using RealJToken = RealJson::Newtonsoft.Json.Linq.JToken;

namespace Game;

internal static unsafe class Plugin
{
    private const string Core = "com.pelretix.eos.core.dll", Ns = "PelreTix.EpicOnlineServices", Common = "PelreTix.Common";

    public static void Declare()
    {
        var config = Class("Config", Mscorlib.Object);
        var platformConfig = Class("PlatformConfig", config);
        var wrappedPlatformFlags = Enum("WrappedPlatformFlags");
        var configFieldType = Enum("ConfigFieldType");
        DeclareConfigs(config, platformConfig);
        DeclareAttributes(configFieldType);
        DeclareSandboxId();
        DeclareCommon();
        DeclareConverters(wrappedPlatformFlags);
        DeclareListenersAndHandles();

        var options = Class("EOSCreateOptions", Mscorlib.Object);
        options.Field("options", Eos("Epic.OnlineServices.Platform", "WindowsOptions"));
        Ctor(options, 100663928);
        options = Class("EOSInitializeOptions", Mscorlib.Object);
        options.Field("options", Eos("Epic.OnlineServices.Platform", "InitializeOptions"));
        Ctor(options, 100663929);

        var jsonUtility = Class("JsonUtility", Mscorlib.Object, Ns + ".Utility");
        var settings = jsonUtility.Field("s_serializerSettings", JsonNative.Settings, isStatic: true);
        jsonUtility.Initialiser = () => SetStatic(settings, Domain.NewHolder(JsonNative.Settings, new RealJson::Newtonsoft.Json.JsonSerializerSettings()));
        jsonUtility.Method(100664037, "FromJson", call => FromJson(call.Method.GenericArguments[0], RealJToken.Parse(Domain.ReadString(call[0]))));
        jsonUtility.Method(100664038, "FromJsonFile", call => FromJson(call.Method.GenericArguments[0], RealJToken.Parse(File.ReadAllText(Domain.ReadString(call[0])))));

        var request = Eos("Epic.OnlineServices", "Handle");
        var wrapper = Class("TitleStorageFileTransferRequestWrapper", Mscorlib.Object);
        var instance = wrapper.Field("_instance", Eos("Epic.OnlineServices.TitleStorage", "TitleStorageFileTransferRequest"));
        wrapper.Method(100663793, ".ctor", call => Store(call.Self, instance, call[0]));
        wrapper.Method(100663794, "op_Implicit", call => New(wrapper, 100663793, call[0]));
        wrapper.Method(100663795, "CancelRequest", call => Domain.CallVirtual(Domain.GetRef(call.Self, instance), request, EosNative.CancelRequestToken));
        wrapper.Method(100663796, "Release", call => Domain.CallVirtual(Domain.GetRef(call.Self, instance), request, EosNative.ReleaseToken));
    }

    private static void DeclareConfigs(NativeClass config, NativeClass platformConfig)
    {
        Platform("LinuxConfig", platformConfig, 100663919, 100663921, 100663922, "<.cctor>b__0_0");
        Platform("WindowsConfig", platformConfig, 100663924, 100663926, 100663927, "<.cctor>b__0_0");
        Platform("IOSConfig", platformConfig, 100663937, 100663939, 100663940, "<.cctor>b__0_0");
        Platform("MacOSConfig", platformConfig, 100663942, 100663944, 100663945, "<.cctor>b__0_0");
        var ps5 = Platform("PS5Config", platformConfig, 100663948, 100663951, 100663952, "<.cctor>b__4_0");
        ps5.Field("IsPSPlusRequired", Mscorlib.Boolean);
        ps5.Field("clientID", Mscorlib.String);
        ps5.Field("clientSecret", Mscorlib.String);
        ps5.Method(100663946, "InitializationRoutine", call => IntPtr.Zero);
        ps5.Method(100663949, "GetDefaultIntegratedPlatformManagementFlags", call => Domain.Box(IntegratedPlatformManagementFlags.Library));

        var pair = Class("LogCategoryLevelPair", Mscorlib.Object);
        var category = pair.Field("Category", Mscorlib.String);
        var level = pair.Field("Level", Mscorlib.String);
        pair.Method(100663489, ".ctor", call => Store(call.Self, category, call[0]) + Store(call.Self, level, call[1]));
        var pairs = Domain.Close(Mscorlib.List, new[] { pair });
        var logLevels = Platform("LogLevelConfig", config, 100663491, 100663493, 100663494, "<.cctor>b__0_0");
        var list = logLevels.Field("LogCategoryLevelPairs", pairs);
        logLevels.Method(100663491, ".ctor", call => Store(call.Self, list, Domain.NewHolder(pairs, new List<IntPtr>())));
    }

    private static void DeclareAttributes(NativeClass configFieldType)
    {
        var attribute = Domain.Find("mscorlib.dll", "System", "Attribute");
        var group = Class("ConfigGroupAttribute", attribute);
        Getter(group, 100663373, "Label", Mscorlib.String);
        Getter(group, 100663374, "Collapsible", Mscorlib.Boolean);
        Getter(group, 100663375, "GroupLabels", Domain.ArrayOf(Mscorlib.String));

        var configField = Class("ConfigFieldAttribute", attribute);
        Class("DirectoryPathFieldAttribute", configField);
        Getter(Class("FilePathFieldAttribute", configField), 100663388, "Extension", Mscorlib.String);
        Ctor(Class("ExpandFieldAttribute", attribute), 100663379);

        var dependent = Class("PlatformDependentConfigFieldAttribute", attribute);
        Getter(dependent, 100663394, "Label", Mscorlib.String);
        Getter(dependent, 100663395, "ToolTip", Mscorlib.String);
        Getter(dependent, 100663396, "Group", Mscorlib.Int32);
        Getter(dependent, 100663397, "FieldType", configFieldType);

        var validator = Class("FieldValidatorAttribute", attribute);
        Ctor(validator, 100663387);
        Validator(validator, "GUIDFieldValidatorAttribute", 100663391, "NotAGuidMessage", "The value is not a GUID.");
        Validator(validator, "NonEmptyStringFieldValidatorAttribute", 100663393, "FieldIsEmptyMessage", "The field must not be empty.");
    }

    private static void DeclareSandboxId()
    {
        // SandboxId is a value type: its instance methods get the unboxed data, so Boxed(call.Self) is
        // where its fields' offsets count from.
        var sandbox = new NativeClass(Core, Ns, "SandboxId", Mscorlib.ValueType, true);
        var value = sandbox.Field("_value", Mscorlib.String);
        var regex = sandbox.Field("PreProductionEnvironmentRegex", Mscorlib.String, isStatic: true);
        sandbox.Initialiser = () => SetStatic(regex, Domain.NewString(@"^p-[a-zA-Z\d]{30}$"));
        string Text(IntPtr data) => Domain.ReadString(Domain.GetRef(Boxed(data), value));
        sandbox.Method(100663547, "get_Value", call => Domain.GetRef(Boxed(call.Self), value));
        sandbox.Method(100663548, "set_Value", call => Store(Boxed(call.Self), value, call[0]));
        sandbox.Method(100663549, "IsValid", call =>
        {
            var text = Text(call.Self) ?? "";
            return Domain.Box(Regex.IsMatch(text, "^[0-9a-fA-F]{32}$") || Regex.IsMatch(text, Domain.ReadString(*(IntPtr*)regex.Static)));
        });
        sandbox.Method(100663550, "IsNullOrEmpty(String)", call => Domain.Box(string.IsNullOrEmpty(Domain.ReadString(call[0]))));
        sandbox.Method(100663551, "IsNullOrEmpty(SandboxId)", call => Domain.Box(string.IsNullOrEmpty(Text(call[0]))));
        sandbox.Method(100663552, "FromString", call => New(sandbox, value, call[0]));
        sandbox.Method(100663553, "get_IsEmpty", call => Domain.Box(string.IsNullOrEmpty(Text(call.Self))));
        sandbox.Method(100663554, "Equals(SandboxId)", call => Domain.Box(string.Equals(Text(call.Self), Text(call[0]), StringComparison.Ordinal)));
        sandbox.Method(100663555, "Equals(Object)", call => Domain.Box(call[0] != IntPtr.Zero && NativeClass.Of(call[0]) == sandbox
            && string.Equals(Text(call.Self), Text(call[0] + NativeClass.HeaderSize), StringComparison.Ordinal)));
        sandbox.Method(100663556, "GetHashCode", call => Domain.Box(StringComparer.Ordinal.GetHashCode(Text(call.Self) ?? "")));
        sandbox.Method(100663557, "ToString", call => Domain.GetRef(Boxed(call.Self), value));
    }

    private static void DeclareCommon()
    {
        var changed = new NativeClass(Core, Common, "ValueChangedEventArgs`1", Domain.Find("mscorlib.dll", "System", "EventArgs"));
        changed.Field("OldValue", Parameter());
        changed.Field("NewValue", Parameter());
        changed.Method(100663323, ".ctor", call =>
            Store(call.Self, NativeClass.Of(call.Self)["OldValue"], call[0]) + Store(call.Self, NativeClass.Of(call.Self)["NewValue"], call[1]));
        var nameChanged = Domain.Close(changed, new[] { Mscorlib.String });
        var handler = Domain.Close(Mscorlib.EventHandler, new[] { nameChanged });

        // Named<T>: ordered, compared and hashed by name (ordinal); renaming raises NameChanged.
        var named = new NativeClass(Core, Common, "Named`1", Mscorlib.Object);
        var handlers = named.Field("NameChanged", handler);
        var name = named.Field("<Name>k__BackingField", Mscorlib.String);
        named.Field("Value", Parameter());
        string Name(IntPtr obj) => obj == IntPtr.Zero ? null : Domain.ReadString(Domain.GetRef(obj, name));
        bool IsNamed(IntPtr obj) => obj != IntPtr.Zero && NativeClass.Of(obj).Definition == named;
        IntPtr Handlers(IntPtr obj, Delegate value) => Store(obj, handlers, value == null ? IntPtr.Zero : Domain.NewHolder(handler, value));
        named.Method(100663302, "add_NameChanged", call =>
            Handlers(call.Self, Delegate.Combine((Delegate)Domain.Held(Domain.GetRef(call.Self, handlers)), (Delegate)Domain.Held(call[0]))));
        named.Method(100663303, "remove_NameChanged", call =>
            Handlers(call.Self, Delegate.Remove((Delegate)Domain.Held(Domain.GetRef(call.Self, handlers)), (Delegate)Domain.Held(call[0]))));
        named.Method(100663304, "get_Name", call => Domain.GetRef(call.Self, name));
        named.Method(100663305, "set_Name", call =>
        {
            var old = Domain.GetRef(call.Self, name);
            Store(call.Self, name, call[0]);
            var raise = Domain.Held<Action<IntPtr, IntPtr>>(Domain.GetRef(call.Self, handlers));
            if (raise != null && !string.Equals(Domain.ReadString(old), Domain.ReadString(call[0]), StringComparison.Ordinal))
            {
                raise(call.Self, New(nameChanged, 100663323, old, call[0]));
            }
            return IntPtr.Zero;
        });
        named.Method(100663306, ".ctor", call => Store(call.Self, name, call[0]) + Store(call.Self, NativeClass.Of(call.Self)["Value"], call[1]));
        named.Method(100663308, "CompareTo", call => Domain.Box(string.CompareOrdinal(Name(call.Self), Name(call[0]))));
        named.Method(100663310, "Equals(Object)", call => Domain.Box(IsNamed(call[0]) && string.Equals(Name(call.Self), Name(call[0]), StringComparison.Ordinal)));
        named.Method(100663311, "Equals(Named)", call => Domain.Box(IsNamed(call[0]) && string.Equals(Name(call.Self), Name(call[0]), StringComparison.Ordinal)));
        named.Method(100663312, "GetHashCode", call => Domain.Box(StringComparer.Ordinal.GetHashCode(Name(call.Self) ?? "")));
        named.Method(100663313, "ToString", call => Domain.GetRef(call.Self, name));

        // Two versions are equal when every component matches, an unset one counting as 0.
        var versionUtility = new NativeClass(Core, Common, "VersionUtility", Mscorlib.Object);
        int Component(IntPtr version, int i) => Math.Max(0, Domain.Get<int>(version, Mscorlib.Version.Fields[i]));
        versionUtility.Method(100663322, "AreVersionsEqual", call =>
        {
            if (call[0] == IntPtr.Zero || call[1] == IntPtr.Zero)
            {
                return Domain.Box(call[0] == call[1]);
            }
            bool equal = true;
            for (int i = 0; i < 4; i++)
            {
                equal &= Component(call[0], i) == Component(call[1], i);
            }
            return Domain.Box(equal);
        });

        var wrapped = new NativeClass(Core, Common, "Wrapped`1", Mscorlib.Object);
        wrapped.Field("_value", Parameter());
        wrapped.Method(100663324, "Unwrap", call => Domain.Return(call.Self, NativeClass.Of(call.Self)["_value"]));
        Ctor(wrapped, 100663325);

        // The thread affinity's getters read the fields of its _value struct.
        var affinity = Eos("Epic.OnlineServices.Platform", "InitializeThreadAffinity");
        var wrappedAffinity = Class("WrappedInitializeThreadAffinity", Domain.Close(wrapped, new[] { affinity }));
        var inner = wrappedAffinity["_value"];
        for (int i = 0; i < InitializeThreadAffinity.Names.Length; i++)
        {
            var field = affinity[InitializeThreadAffinity.Names[i]];
            wrappedAffinity.Method(100663797 + 2 * i, "get_" + field.Name, call => Domain.Box(Mscorlib.UInt64, call.Self + inner.Offset + field.Offset - NativeClass.HeaderSize));
        }
        Ctor(wrappedAffinity, 100663813);
    }

    private static void DeclareConverters(NativeClass wrappedPlatformFlags)
    {
        var guid = Class("GuidConverter", JsonNative.Converter);
        guid.Method(100663465, "WriteJson", call => Write(call[0], ((Guid)Domain.Unbox(call[1])).ToString()));
        guid.Method(100663466, "ReadJson", call => Domain.Box(Guid.Parse((string)Domain.Held<RealJson::Newtonsoft.Json.JsonReader>(call[0]).Value)));
        guid.Method(100663467, "CanConvert", call => Domain.Box(Mscorlib.ClassOfType(call[0]) == Mscorlib.Guid));
        Ctor(guid, 100663468);

        // StringToTypeConverter<T> turns string tokens into T (a primitive, an enum or a Guid).
        var stringTo = new NativeClass(Core, Ns, "StringToTypeConverter`1", JsonNative.Converter);
        var target = stringTo.Field("_targetType", Mscorlib.Type);
        var underlying = stringTo.Field("_underlyingType", Mscorlib.Type);
        NativeClass Target(IntPtr converter) => Mscorlib.ClassOfType(Domain.GetRef(converter, target));
        IntPtr Convert(RealJToken token, NativeClass type) => Domain.Box(token.ToObject(type.Managed));
        stringTo.Method(100663484, "CanConvert", call => Domain.Box(Mscorlib.ClassOfType(call[0]) == Target(call.Self)));
        stringTo.Method(100663485, "ReadJson", call =>
            Convert(RealJToken.ReadFrom(Domain.Held<RealJson::Newtonsoft.Json.JsonReader>(call[0])), Target(call.Self)));
        stringTo.Method(100663486, "ConvertToken", call => Convert(Domain.Held<RealJToken>(call[0]), Mscorlib.ClassOfType(call[1])));
        stringTo.Method(100663487, "WriteJson", call =>
            Write(call[0], System.Convert.ToString(Domain.Unbox(call[1]), System.Globalization.CultureInfo.InvariantCulture)));
        stringTo.Method(100663488, ".ctor", call =>
        {
            var type = Mscorlib.TypeOf(NativeClass.Of(call.Self).GenericArguments[0]);
            return Store(call.Self, target, type) + Store(call.Self, underlying, type);
        });

        FlagsConverter("ListOfStringsToIntegratedPlatformManagementFlags", 100663469, typeof(IntegratedPlatformManagementFlags), Domain.ClassOf(typeof(IntegratedPlatformManagementFlags)));
        FlagsConverter("ListOfStringsToInputStateButtonFlags", 100663471, typeof(InputStateButtonFlags), Domain.ClassOf(typeof(InputStateButtonFlags)));
        FlagsConverter("ListOfStringsToAuthScopeFlags", 100663473, typeof(AuthScopeFlags), Domain.ClassOf(typeof(AuthScopeFlags)));
        FlagsConverter("ListOfStringsToPlatformFlags", 100663475, typeof(PlatformFlags), wrappedPlatformFlags);
    }

    private static void DeclareListenersAndHandles()
    {
        const string Game = "Assembly-CSharp.dll";
        foreach (var name in new[] { "IAuthInterfaceEventListener", "IConnectInterfaceEventListener", "IEOSSubManager" })
        {
            Class(name, Mscorlib.Object);
        }
        Class("IEOSCoroutineOwner", Mscorlib.Object).Method(100663822, "StartCoroutine", null);
        Class("IEOSOnAuthLogin", Mscorlib.Object).Method(100663823, "OnAuthLogin", null);
        Class("IEOSOnAuthLogout", Mscorlib.Object).Method(100663824, "OnAuthLogout", null);
        Class("IEOSOnConnectLogin", Mscorlib.Object).Method(100663825, "OnConnectLogin", null);

        // The game's listener: it keeps the ResultCode of the last callback and runs a coroutine to its end.
        var listener = new NativeClass(Game, "", "GameListener", Mscorlib.Object);
        var last = listener.Field("LastResultCode", Domain.ClassOf(typeof(Result)));
        IntPtr Keep(Call call, string ns, string info) =>
            Store(call.Self, last, call[0] - NativeClass.HeaderSize + Eos(ns, info)["ResultCode"].Offset);
        listener.Method(100663297, "OnAuthLogin", call => Keep(call, "Epic.OnlineServices.Auth", "LoginCallbackInfo"));
        listener.Method(100663298, "OnAuthLogout", call => Keep(call, "Epic.OnlineServices.Auth", "LogoutCallbackInfo"));
        listener.Method(100663299, "OnConnectLogin", call => Keep(call, "Epic.OnlineServices.Connect", "LoginCallbackInfo"));
        listener.Method(100663300, "StartCoroutine", call =>
        {
            var routine = Domain.Held<System.Collections.IEnumerator>(call[0]);
            while (routine.MoveNext())
            {
            }
            return IntPtr.Zero;
        });

        // GenericSafeHandle<T>: Dispose releases the handle once; the game's handle class gives
        // ReleaseHandle (which zeroes the handle and counts the release) and IsValid.
        var safeHandle = new NativeClass(Core, Ns, "GenericSafeHandle`1", Domain.Find("mscorlib.dll", "System.Runtime.ConstrainedExecution", "CriticalFinalizerObject"));
        safeHandle.Field("handleObject", Parameter());
        var disposed = safeHandle.Field("disposedValue", Mscorlib.Boolean);
        IntPtr Dispose(IntPtr self, bool disposing) =>
            Domain.CallVirtual(self, safeHandle, 100663819, IL2CPP.il2cpp_object_unbox(Domain.Box(disposing)));
        safeHandle.Method(100663815, ".ctor", call => Store(call.Self, NativeClass.Of(call.Self)["handleObject"], call[0]));
        safeHandle.Method(100663816, "CurrentDomain_UnhandledException", call => Domain.CallVirtual(call.Self, safeHandle, 100663821));
        safeHandle.Method(100663817, "ReleaseHandle", null);
        safeHandle.Method(100663818, "IsValid", null);
        safeHandle.Method(100663819, "Dispose(Boolean)", call =>
        {
            if (!Domain.Get<bool>(call.Self, disposed))
            {
                Domain.CallVirtual(call.Self, safeHandle, 100663817);
                Domain.Set(call.Self, disposed, true);
            }
            return IntPtr.Zero;
        });
        safeHandle.Method(100663820, "Finalize", call => Dispose(call.Self, false));
        safeHandle.Method(100663821, "Dispose", call => Dispose(call.Self, true));

        var gameHandle = new NativeClass(Game, "", "GameSafeHandle", Domain.Close(safeHandle, new[] { Mscorlib.IntPtr }));
        var handle = gameHandle["handleObject"];
        var releases = gameHandle.Field("ReleaseCount", Mscorlib.Int32);
        gameHandle.Method(100663301, "ReleaseHandle", call =>
        {
            Domain.Set(call.Self, handle, IntPtr.Zero);
            Domain.Set(call.Self, releases, Domain.Get<int>(call.Self, releases) + 1);
            return IntPtr.Zero;
        });
        gameHandle.Method(100663302, "IsValid", call => Domain.Box(Domain.Get<IntPtr>(call.Self, handle) != IntPtr.Zero));
    }

    private static NativeClass Class(string name, NativeClass parent, string ns = Ns) => new(Core, ns, name, parent);

    private static NativeClass Eos(string ns, string name) => Domain.Find(EosNative.Assembly, ns, name);

    private static NativeClass Parameter() => new(null, "", "T") { GenericParameter = 0 };

    /// <summary>A plug-in enum with int values.</summary>
    private static NativeClass Enum(string name)
    {
        var c = new NativeClass(Core, Ns, name, Mscorlib.ValueType, true) { Managed = typeof(int) };
        c.Size += sizeof(int);
        return c;
    }

    /// <summary>A platform config and its nested &lt;&gt;c, whose static &lt;&gt;9 the class initialiser sets and whose lambda makes a new config.</summary>
    private static NativeClass Platform(string name, NativeClass parent, int ctor, int nestedCtor, int factory, string lambda)
    {
        var c = Class(name, parent);
        Ctor(c, ctor);
        var nested = new NativeClass(null, Ns, name + "+<>c", Mscorlib.Object);
        c.Nested["<>c"] = nested;
        var instance = nested.Field("<>9", nested, isStatic: true);
        Ctor(nested, nestedCtor);
        nested.Method(factory, lambda, call => New(c, ctor));
        nested.Initialiser = () => SetStatic(instance, New(nested, nestedCtor));
        return c;
    }

    private static void Ctor(NativeClass c, int token) => c.Method(token, ".ctor", call => IntPtr.Zero);

    /// <summary>A property getter that returns its backing field.</summary>
    private static void Getter(NativeClass c, int token, string property, NativeClass type)
    {
        var field = c.Field($"<{property}>k__BackingField", type);
        c.Method(token, "get_" + property, call => Domain.Return(call.Self, field));
    }

    private static void Validator(NativeClass parent, string name, int ctor, string message, string text)
    {
        var c = Class(name, parent);
        var field = c.Field(message, Mscorlib.String, isStatic: true);
        c.Initialiser = () => SetStatic(field, Domain.NewString(text));
        Ctor(c, ctor);
    }

    /// <summary>FromStringArray ORs the flags that the array names; an unknown name is an error.</summary>
    private static void FlagsConverter(string name, int fromStringArray, System.Type flags, NativeClass result)
    {
        var c = Class(name, JsonNative.Converter);
        c.Method(fromStringArray, "FromStringArray", call =>
        {
            ulong value = 0;
            foreach (var item in Domain.Held<RealJArray>(call[0]))
            {
                value |= System.Convert.ToUInt64(System.Enum.Parse(flags, (string)item));
            }
            var box = Domain.New(result);
            Domain.Store(box + NativeClass.HeaderSize, result, value);
            return box;
        });
        Ctor(c, fromStringArray + 1);
    }

    /// <summary>A new object of c, its constructor run with the arguments.</summary>
    private static IntPtr New(NativeClass c, int ctor, params IntPtr[] args)
    {
        var obj = Domain.New(c);
        Domain.Invoke(c.Handle(ctor), obj, args);
        return obj;
    }

    /// <summary>A boxed value of c whose field holds a reference.</summary>
    private static IntPtr New(NativeClass c, NativeField field, IntPtr value)
    {
        var obj = Domain.New(c);
        Domain.SetRef(obj, field, value);
        return obj;
    }

    /// <summary>Stores an argument in a field; gives 0 so that a body can return it.</summary>
    private static IntPtr Store(IntPtr obj, NativeField field, IntPtr argument)
    {
        Domain.Assign(obj, field, argument);
        return IntPtr.Zero;
    }

    private static void SetStatic(NativeField field, IntPtr value) => *(IntPtr*)field.Static = value;

    /// <summary>Where the fields of a value type's unboxed data count their offsets from.</summary>
    private static IntPtr Boxed(IntPtr data) => data - NativeClass.HeaderSize;

    private static IntPtr Write(IntPtr writer, string text)
    {
        Domain.Held<RealJson::Newtonsoft.Json.JsonWriter>(writer).WriteValue(text);
        return IntPtr.Zero;
    }

    /// <summary>
    /// JsonUtility's reading: a new native object of c whose fields the JSON's properties set by name
    /// (strings, bools, numbers, enums by name or number, inline structs, nested objects, lists).
    /// </summary>
    private static IntPtr FromJson(NativeClass c, RealJToken json)
    {
        if (json.Type == RealJson::Newtonsoft.Json.Linq.JTokenType.Null)
        {
            return IntPtr.Zero;
        }
        var obj = Domain.New(c);
        Fill(obj, c, (RealJObject)json);
        return obj;
    }

    private static void Fill(IntPtr obj, NativeClass c, RealJObject json)
    {
        foreach (var property in json.Properties())
        {
            var field = c[property.Name];
            var type = field.Type;
            if (type.Managed != null)
            {
                Domain.Store(obj + field.Offset, type, property.Value.ToObject(type.Managed));
            }
            else if (type.IsValueType)
            {
                Fill(Boxed(obj + field.Offset), type, (RealJObject)property.Value);
            }
            else if (type.Definition == Mscorlib.List)
            {
                var items = new List<IntPtr>();
                foreach (var item in property.Value)
                {
                    items.Add(FromJson(type.GenericArguments[0], item));
                }
                Domain.SetRef(obj, field, Domain.NewHolder(type, items));
            }
            else
            {
                Domain.SetRef(obj, field, FromJson(type, property.Value));
            }
        }
    }
}
