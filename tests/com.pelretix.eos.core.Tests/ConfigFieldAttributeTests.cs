/*
 * Checks the config-field attribute proxies. Backing fields written through object initialisers on
 * natively allocated attributes must read back through the property getters, and the parameterless
 * constructors must give native objects. The validators' shared static messages must be readable
 * and replaceable.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class ConfigFieldAttributeTests
{
    [Fact]
    public void BackingFieldsSetThroughTheProxyReadBackThroughTheNativeGetters()
    {
        // The initialisers write the backing fields and the asserts read them through the getters,
        // so each getter and its field must refer to the same storage.
        var group = new ConfigGroupAttribute(Native.New<ConfigGroupAttribute>())
        {
            _Label_k__BackingField = "Platform",
            _Collapsible_k__BackingField = true,
            _GroupLabels_k__BackingField = new Il2CppStringArray(new[] { "Windows", "Linux" }),
        };
        var field = new PlatformDependentConfigFieldAttribute(Native.New<PlatformDependentConfigFieldAttribute>())
        {
            _Label_k__BackingField = "Client id",
            _ToolTip_k__BackingField = "The client's id",
            _Group_k__BackingField = 3,
            _FieldType_k__BackingField = ConfigFieldType.Guid,
        };
        var filePath = new FilePathFieldAttribute(Native.New<FilePathFieldAttribute>()) { _Extension_k__BackingField = "json" };

        Assert.Equal("Platform", group.Label);
        Assert.True(group.Collapsible);
        Assert.Equal(2, group.GroupLabels.Length);
        Assert.Equal("Linux", group.GroupLabels[1]);
        Assert.Equal("Client id", field.Label);
        Assert.Equal("The client's id", field.ToolTip);
        Assert.Equal(3, field.Group);
        Assert.Equal(ConfigFieldType.Guid, field.FieldType);
        Assert.Equal("json", filePath.Extension);
        Assert.Equal("json", filePath._Extension_k__BackingField);
        Assert.NotNull(new DirectoryPathFieldAttribute(Native.New<DirectoryPathFieldAttribute>()));
        // A non-zero pointer shows that the parameterless constructor made a native object of its
        // own.
        Assert.NotEqual(System.IntPtr.Zero, new ExpandFieldAttribute().Pointer);
    }

    [Fact]
    public void ValidatorsConstructAndShareTheGamesMessages()
    {
        Assert.NotNull(new FieldValidatorAttribute());
        Assert.NotNull(new GUIDFieldValidatorAttribute());
        Assert.NotNull(new NonEmptyStringFieldValidatorAttribute());
        Assert.False(string.IsNullOrEmpty(GUIDFieldValidatorAttribute.NotAGuidMessage));
        Assert.False(string.IsNullOrEmpty(NonEmptyStringFieldValidatorAttribute.FieldIsEmptyMessage));

        // The messages are static and outlive this test, so the original GUID message is saved
        // here and put back at the end.
        string original = GUIDFieldValidatorAttribute.NotAGuidMessage;
        GUIDFieldValidatorAttribute.NotAGuidMessage = "Not a GUID";
        NonEmptyStringFieldValidatorAttribute.FieldIsEmptyMessage = "Empty";
        Assert.Equal("Not a GUID", GUIDFieldValidatorAttribute.NotAGuidMessage);
        Assert.Equal("Empty", NonEmptyStringFieldValidatorAttribute.FieldIsEmptyMessage);
        GUIDFieldValidatorAttribute.NotAGuidMessage = original;
    }
}
