/*
 * Contract for a student view that receives one untyped list object through UpdateView.
 */
namespace RuralSystem.MVC.Students
{
    public interface IStudentView
    {
        void UpdateView(object list);
    }
}
