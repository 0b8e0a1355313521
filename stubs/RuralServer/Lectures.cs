// Stand-in for the RuralSystem server: the lecture and department paths.
namespace RuralServer
{
    public partial class Server
    {
        /// <summary>Every lecture, ended ones too; dates as yyyy-MM-dd.</summary>
        [Route("/lecture/")]
        private object LectureList(Call call)
        {
            return List(Lectures);
        }
    }
}
