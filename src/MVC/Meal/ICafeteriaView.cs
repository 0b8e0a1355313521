/*
 * CafeteriaController calls UpdateView with a List<Cafeteria>, which is empty when a search finds
 * nothing.
 */
namespace RuralSystem.MVC.Meal
{
    public interface ICafeteriaView
    {
        void UpdateView(object list);
    }
}
