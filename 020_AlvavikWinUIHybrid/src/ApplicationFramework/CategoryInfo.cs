/*
 * Registers a category entry backed by CategoryModule, with no parent module and the Categories
 * module name; only the name and image index vary.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using Alvavik.BusinessHybrid;
    using Alvavik.WinUIHybrid.Modules;

    public class CategoryInfo : ModuleInfoBase
    {
        public CategoryInfo(string name, int imageIndex) : base(name, typeof(CategoryModule), null, imageIndex, Alvavik.BusinessHybrid.ModuleNames.Categories)
        {
        }
    }
}
