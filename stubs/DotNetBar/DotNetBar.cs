// Stand-in for DevComponents DotNetBar (no registry serves it): each type is a plain subclass of
// the nearest Windows Forms control, with only the members that the project's files use.
namespace DevComponents.DotNetBar
{
}
