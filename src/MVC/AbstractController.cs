namespace RuralSystem.MVC
{
    /// <summary>
    /// Base of the controllers that hand server results to a view.
    /// </summary>
    public abstract class AbstractController
    {
    }
}
