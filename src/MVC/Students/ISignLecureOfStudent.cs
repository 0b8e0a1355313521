/*
 * Contract for a view that receives one untyped list object through UpdateView.
 */
namespace RuralSystem.MVC.Students
{
    public interface ISignLecureOfStudent
    {
        void UpdateView(object list);
    }
}
