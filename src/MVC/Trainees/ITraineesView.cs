/*
 * Contract for a trainees view: UpdateView takes an untyped list object and a
 * TraineesController.Type.
 */
namespace RuralSystem.MVC.Trainees
{
    public interface ITraineesView
    {
        void UpdateView(object list, TraineesController.Type type);
    }
}
