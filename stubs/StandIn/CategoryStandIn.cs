using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's property category, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class CategoryStandIn : Category
{
    readonly CategoriesStandIn categories;

    public CategoryStandIn()
    {
    }

    internal CategoryStandIn(CategoriesStandIn categories, string propertyName, AxPropertyCategory category, string categoryName)
    {
        this.categories = categories;
        PropertyName = propertyName;
        Category = category;
        CategoryName = categoryName;
    }

    public string PropertyName { get; }

    public AxPropertyCategory Category { get; }

    public string CategoryName { get; }

    public void Delete()
    {
        categories?.Remove(this);
        Engine.Log($"Category.Delete({PropertyName})");
    }
}
