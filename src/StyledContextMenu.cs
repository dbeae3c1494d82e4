using System.ComponentModel;

namespace Blaze.StyledContextMenu
{
    /// <summary>
    /// The component behind the form's menus; it only joins the form's components
    /// </summary>
    public class StyledContextMenu : Component
    {
        public StyledContextMenu(IContainer container)
        {
            container.Add(this);
        }
    }
}
