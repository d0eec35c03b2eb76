using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's property categories, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class CategoriesStandIn : Categories
{
    readonly List<CategoryStandIn> categories = new();

    public IEnumerator GetEnumerator() => categories.GetEnumerator();

    public Category Add(string PropertyName, AxPropertyCategory Category, string CategoryName)
    {
        if (Category == AxPropertyCategory.axCategoryUserDefined && string.IsNullOrEmpty(CategoryName)) throw Engine.Error(AxError.APC_E_INVALIDARG);
        var category = new CategoryStandIn(this, PropertyName, Category, CategoryName);
        categories.Add(category);
        return category;
    }

    internal void Remove(CategoryStandIn category) => categories.Remove(category);
}
