/*
 * Declares a delegate type that takes one bool, nested in the MainHomeForm_backup partial class,
 * which acts as the view for the home, student, trainee and cafeteria controllers.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using RuralSystem.Management;
using RuralSystem.MVC.Home;
using RuralSystem.MVC.Meal;
using RuralSystem.MVC.Students;
using RuralSystem.MVC.Trainees;
using RuralSystem.Web;
using System.Drawing.Text;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace RuralSystem
{
    public partial class MainHomeForm_backup : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        #region MVC-View
        private delegate void CrossThreadSafetyView(bool isOn);
        #endregion
    }
}
