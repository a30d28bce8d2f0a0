using System;

namespace PelreTix.EpicOnlineServices;

/// <summary>
/// Base of the converters that read a JSON array of flag names into one value of T.
/// </summary>
public abstract class ListOfStringsToEnumConverter<T> : global::Newtonsoft.Json.JsonConverter
{
    /// <summary>
    /// Wraps an existing native object without running the native constructor.
    /// </summary>
    public ListOfStringsToEnumConverter(IntPtr pointer)
        : base(pointer)
    {
    }

    public abstract T FromStringArray(global::Newtonsoft.Json.Linq.JArray array);
}
