// Stand-in for the RuralSystem server: the timetable paths.
namespace RuralServer
{
    public partial class Server
    {
        [Route("/timetable/")]
        private object TimeTableList(Call call)
        {
            return List(TimeTable);
        }
    }
}
