// Stand-in for the game's own Json.NET as IL2CPP compiled it: proxies over native objects that hold a
// real Json.NET object (the Newtonsoft.Json package, under the alias RealJson), with the few ways a caller
// needs to make them, and JsonConvert.PopulateObject handing on to the real one.
extern alias RealJson;
using System;
using System.IO;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Newtonsoft.Json
{
    /// <summary>Json.NET's native classes: each holds its real Json.NET object.</summary>
    internal static class JsonNative
    {
        private const string Assembly = "Newtonsoft.Json.dll";
        internal const int WriteJsonToken = 100663297, ReadJsonToken = 100663298, CanConvertToken = 100663299;

        public static NativeClass Converter, Reader, Writer, Serializer, Settings, Token, Array;

        static JsonNative() => Domain.Load();

        public static void Declare()
        {
            Converter = new NativeClass(Assembly, "Newtonsoft.Json", "JsonConverter", Mscorlib.Object);
            Converter.Method(WriteJsonToken, "WriteJson", null);
            Converter.Method(ReadJsonToken, "ReadJson", null);
            Converter.Method(CanConvertToken, "CanConvert", null);
            Reader = Mscorlib.Holder("Newtonsoft.Json", "JsonReader", Assembly);
            Writer = Mscorlib.Holder("Newtonsoft.Json", "JsonWriter", Assembly);
            Serializer = Mscorlib.Holder("Newtonsoft.Json", "JsonSerializer", Assembly);
            Settings = Mscorlib.Holder("Newtonsoft.Json", "JsonSerializerSettings", Assembly);
            Token = Mscorlib.Holder("Newtonsoft.Json.Linq", "JToken", Assembly);
            Array = Mscorlib.Holder("Newtonsoft.Json.Linq", "JArray", Assembly);
        }

        /// <summary>Calls a JsonConverter method through the override that the converter's native class declares.</summary>
        public static unsafe System.IntPtr Call(Il2CppObjectBase converter, int token, params Il2CppObjectBase[] args)
        {
            var pointers = System.Array.ConvertAll(args, IL2CPP.Il2CppObjectBaseToPtr);
            var method = IL2CPP.il2cpp_object_get_virtual_method(converter.Pointer, IL2CPP.GetIl2CppMethodByToken(Converter.Pointer, token));
            fixed (System.IntPtr* arguments = pointers)
            {
                var result = IL2CPP.il2cpp_runtime_invoke(method, converter.Pointer, (void**)arguments, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return result;
            }
        }
    }

    public class JsonConverter : Il2CppSystem.Object
    {
        public JsonConverter(System.IntPtr pointer) : base(pointer)
        {
        }

        public virtual void WriteJson(JsonWriter writer, Il2CppSystem.Object value, JsonSerializer serializer) =>
            JsonNative.Call(this, JsonNative.WriteJsonToken, writer, value, serializer);

        public virtual Il2CppSystem.Object ReadJson(JsonReader reader, Il2CppSystem.Type objectType, Il2CppSystem.Object existingValue, JsonSerializer serializer) =>
            Il2CppObjectPool.Get<Il2CppSystem.Object>(JsonNative.Call(this, JsonNative.ReadJsonToken, reader, objectType, existingValue, serializer));

        public virtual bool CanConvert(Il2CppSystem.Type objectType) => (bool)Domain.Unbox(JsonNative.Call(this, JsonNative.CanConvertToken, objectType));
    }

    public class JsonReader : Il2CppSystem.Object
    {
        public JsonReader(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A reader over JSON text, standing on its first token as a converter is handed it.</summary>
        public JsonReader(string json) : base(Domain.NewHolder(JsonNative.Reader, new RealJson::Newtonsoft.Json.JsonTextReader(new StringReader(json))))
        {
            // Json.NET's JsonReader is abstract and has no constructor taking text, and a new
            // JsonTextReader stands before the first token; this stub instead wraps a
            // JsonTextReader and reads once, so the reader already stands on the first token.
            Domain.Held<RealJson::Newtonsoft.Json.JsonReader>(Pointer).Read();
        }
    }

    public class JsonWriter : Il2CppSystem.Object
    {
        private readonly StringWriter text;

        public JsonWriter(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A writer whose text ToString gives back.</summary>
        public JsonWriter() : this(new StringWriter())
        {
        }

        private JsonWriter(StringWriter text) : base(Domain.NewHolder(JsonNative.Writer, new RealJson::Newtonsoft.Json.JsonTextWriter(text))) => this.text = text;

        /// <summary>
        /// Json.NET's JsonWriter does not override ToString, so there it gives the type name; this
        /// stub flushes the held writer and gives back the text written so far.
        /// </summary>
        public override string ToString()
        {
            Domain.Held<RealJson::Newtonsoft.Json.JsonWriter>(Pointer).Flush();
            return text.ToString();
        }
    }

    public class JsonSerializer : Il2CppSystem.Object
    {
        public JsonSerializer(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// CreateDefault applies JsonConvert.DefaultSettings, which Json.NET's own parameterless
        /// JsonSerializer constructor does not.
        /// </summary>
        public JsonSerializer() : base(Domain.NewHolder(JsonNative.Serializer, RealJson::Newtonsoft.Json.JsonSerializer.CreateDefault()))
        {
        }
    }

    public class JsonSerializerSettings : Il2CppSystem.Object
    {
        public JsonSerializerSettings(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    public static class JsonConvert
    {
        public static void PopulateObject(string value, object target) => RealJson::Newtonsoft.Json.JsonConvert.PopulateObject(value, target);
    }
}

namespace Newtonsoft.Json.Linq
{
    public class JToken : Il2CppSystem.Object
    {
        public JToken(System.IntPtr pointer) : base(pointer)
        {
        }

        public static JToken Parse(string json) => new(Domain.NewHolder(JsonNative.Token, RealJson::Newtonsoft.Json.Linq.JToken.Parse(json)));
    }

    public class JArray : JToken
    {
        public JArray(System.IntPtr pointer) : base(pointer)
        {
        }

        public static new JArray Parse(string json) => new(Domain.NewHolder(JsonNative.Array, RealJson::Newtonsoft.Json.Linq.JArray.Parse(json)));
    }
}
