// Stand-in for Uno Platform's Windows.Foundation.Collections.IPropertySet, written for the settings store (Windows.Storage).
namespace Windows.Foundation.Collections;

public interface IPropertySet : IDictionary<string, object>
{
}
