/*
 * Contract for a home view: one UpdateView taking an untyped list object and a
 * HomeController.Type.
 */
namespace RuralSystem.MVC.Home
{
    public interface IHomeView
    {
        void UpdateView(object list, HomeController.Type type);
    }
}
