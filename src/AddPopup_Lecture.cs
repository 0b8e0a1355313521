/*
 * A dialog that collects one new timetable entry, lecture or department record, chosen by the
 * TraineesController.Type given to the constructor, and hands it back through a callback. Load
 * relabels the shared controls and shows or hides them to fit that mode. Button_Add_Click
 * validates the inputs, stores a display-form request object in the matching selected* field and
 * in addList, and binds addList to the preview grid, after which TypeToHeaderTranslate renames the
 * grid's columns. Button_OK_Click turns the display values into stored values (dictionary codes,
 * bare room numbers, day abbreviations), passes a new request object to the callback and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RuralSystem.MVC.Trainees;
using RuralSystem.Data.Request;

namespace RuralSystem
{
    public class AddPopup_Lecture : Form
    {
        /// <summary>
        /// Callback signature; the argument is a ReqTimeSchedule, ReqLecture or ReqProfessor,
        /// depending on type.
        /// </summary>
        public delegate void AddData_Handler(object data);

        /// <summary>
        /// Set only from the constructor's handler argument and invoked in Button_OK_Click with no
        /// null check, so a null handler makes a confirmed add throw NullReferenceException.
        /// </summary>
        private event AddPopup_Lecture.AddData_Handler OnAddDataHandler;

        /// <summary>
        /// Maps lecture display names, which become the ComboBox_Code items in TimeTable mode, to
        /// the lecture codes written to ReqTimeSchedule.LectureCd on confirm.
        /// </summary>
        private Dictionary<string, string> lectureDic;
        /// <summary>
        /// Maps department display names, which become the ComboBox_Code items in Lecture mode, to
        /// the codes written to ReqLecture.PrfCd; Professor mode never reads it.
        /// </summary>
        private Dictionary<string, string> professorDic;
        /// <summary>
        /// Set once in the constructor; Load, Button_Add_Click, TypeToHeaderTranslate and
        /// Button_OK_Click all switch on it, so every stage sees the same mode.
        /// </summary>
        private TraineesController.Type type;

        /// <summary>
        /// Both dictionary arguments are cast with as, so anything other than a
        /// Dictionary&lt;string, string&gt; leaves the field null, and Load then throws when it
        /// enumerates the keys in TimeTable or Lecture mode. Professor mode never touches either
        /// dictionary.
        /// </summary>
        public AddPopup_Lecture(object lectureDic, object professorDic, AddPopup_Lecture.AddData_Handler handler, TraineesController.Type type)
        {
            this.InitializeComponent();
            this.OnAddDataHandler += handler;
            this.type = type;
            this.lectureDic = lectureDic as Dictionary<string, string>;
            this.professorDic = professorDic as Dictionary<string, string>;
            // Load repeats this focus call and the IME setting after Activate, once the form is
            // visible.
            this.TextBox_Code.Focus();
            this.TextBox_Code.ImeMode = ImeMode.Disable;
            this.Preview_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Hold the one record accepted by Button_Add_Click in display form (room with its suffix,
        /// Korean day name, department display name); Button_OK_Click reads only the one that
        /// matches the current type.
        /// </summary>
        ReqTimeSchedule selectedTimeSchedule;
        ReqLecture selectedLecture;
        ReqProfessor selectedProfessor;

        /// <summary>
        /// Backing list for the preview grid; Button_Add_Click refuses a second add while the grid
        /// is bound, so the list holds at most one item, and Button_Clear_Click empties it.
        /// </summary>
        List<object> addList = new List<object>();

        /// <summary>
        /// Fits the shared controls to the mode. The same labels, combo boxes and pickers serve as
        /// lecture, day, room and time fields, as department, lecture name, room and date fields,
        /// or as department name and phone fields.
        /// </summary>
        private void AddPopup_Lecture_Load(object sender, EventArgs e)
        {
            base.Activate();
            this.TextBox_Code.Focus();
            this.TextBox_Code.ImeMode = ImeMode.Disable;
            this.TextBox_ETC.ImeMode = ImeMode.Disable;
            switch (type)
            {
                case TraineesController.Type.TimeTable:
                    GroupBox.Text = "시간표 추가";
                    Label_1.Text = "강의명";
                    Label_2.Text = "요일";
                    Label_3.Text = "강의실";

                    Label_4.Visible = true;
                    Label_4.Text = "시작 시간";

                    Label_5.Visible = true;
                    Label_5.Text = "종료 시간";

                    TextBox_Code.Visible = false;
                    ComboBox_Code.Visible = true;
                    // Index 0 is a placeholder; Button_Add_Click rejects SelectedIndex 0, so real
                    // entries start at index 1.
                    ComboBox_Code.Items.Add("- 강의 선택 -");

                    // The items are the dictionary keys, so the selected text can later be looked
                    // up in lectureDic.
                    foreach(string lecture in lectureDic.Keys)
                    {
                        ComboBox_Code.Items.Add(lecture);
                    }

                    ComboBox_Code.SelectedItem = ComboBox_Code.Items[0];

                    ComboBox_DaySelect.Visible = true;

                    TextBox_Name.Visible = false;
                    ComboBox_Name.Visible = true;
                    ComboBox_Name.Items.Add("- 강의실 선택 -");
                    ComboBox_Name.Items.Add("101호");
                    ComboBox_Name.Items.Add("102호");
                    ComboBox_Name.Items.Add("103호");
                    ComboBox_Name.Items.Add("104호");
                    ComboBox_Name.Items.Add("105호");
                    ComboBox_Name.Items.Add("106호");
                    ComboBox_Name.Items.Add("201호");
                    ComboBox_Name.Items.Add("202호");
                    ComboBox_Name.Items.Add("203호");
                    ComboBox_Name.Items.Add("국제회의실");
                    ComboBox_Name.Items.Add("대강의실");
                    ComboBox_Name.Items.Add("전산교육실");
                    ComboBox_Name.SelectedItem = ComboBox_Name.Items[0];
                      

                    // The custom format with up/down spinners shows only hours and minutes, which
                    // turns both pickers into time-of-day inputs.
                    DateTimePicker_Start.Format = DateTimePickerFormat.Custom;
                    DateTimePicker_Start.CustomFormat = "HH시 mm분";
                    DateTimePicker_Start.ShowUpDown = true;
                    DateTimePicker_Start.Visible = true;

                    DateTimePicker_End.Format = DateTimePickerFormat.Custom;
                    DateTimePicker_End.CustomFormat = "HH시 mm분";
                    DateTimePicker_End.ShowUpDown = true;
                    DateTimePicker_End.Visible = true;

                    // DateTime.Parse with only a time yields today's date at 00:00, so both
                    // pickers start equal and the add check makes the user set a later end time.
                    DateTimePicker_Start.Value = DateTime.Parse("00:00:00");
                    DateTimePicker_End.Value = DateTime.Parse("00:00:00");
                    break;
                case TraineesController.Type.Lecture:

                    GroupBox.Text = "강의 추가";
                    DateTimePicker_Start.Visible = true;
                    DateTimePicker_End.Visible = true;
                    // Lecture mode keeps the default date format; both pickers start at now, which
                    // passes the add check because equal dates are accepted there.
                    DateTimePicker_Start.Value = DateTime.Now;
                    DateTimePicker_End.Value = DateTime.Now;
                    
                    // TextBox_Name takes the lecture name, in the slot that the hidden day combo
                    // would otherwise fill.
                    TextBox_Name.Visible = true;
                    ComboBox_DaySelect.Visible = false;
                    Label_Star_3.Visible = false;
                  
                    Label_1.Text = "주관 부서";
                    Label_2.Text = "강의명";
                    Label_3.Text = "강의실";

                    TextBox_ETC.Visible = false;
                    Label_4.Visible = true;
                    Label_5.Visible = true;
             
                    TextBox_Code.Visible = false;
                    ComboBox_Code.Visible = true;
                    ComboBox_Code.Items.Add("- 부서 선택 -");

                    foreach (string professor in professorDic.Keys)
                    {
                        ComboBox_Code.Items.Add(professor);
                    }

                    ComboBox_Code.SelectedItem = ComboBox_Code.Items[0];                 
                    ComboBox_Name.Visible = true;
                    ComboBox_Name.Items.Add("- 강의실 선택 -");
                    ComboBox_Name.Items.Add("101호");
                    ComboBox_Name.Items.Add("102호");
                    ComboBox_Name.Items.Add("103호");
                    ComboBox_Name.Items.Add("104호");
                    ComboBox_Name.Items.Add("105호");
                    ComboBox_Name.Items.Add("106호");
                    ComboBox_Name.Items.Add("201호");
                    ComboBox_Name.Items.Add("202호");
                    ComboBox_Name.Items.Add("203호");
                    ComboBox_Name.Items.Add("국제회의실");
                    ComboBox_Name.Items.Add("대강의실");
                    ComboBox_Name.Items.Add("전산교육실");
                    ComboBox_Name.SelectedItem = ComboBox_Name.Items[0];
                    break;
                case TraineesController.Type.Professor:

                    GroupBox.Text = "부서 추가";

                    // Department names are typed into TextBox_Code, so normal IME handling comes
                    // back here after the constructor and the top of Load turned it off.
                    this.TextBox_Code.ImeMode = ImeMode.NoControl;
                    DateTimePicker_Start.Visible = false;
                    DateTimePicker_End.Visible = false;
                    ComboBox_DaySelect.Visible = false;
                    TextBox_Name.Visible = true;
                    Label_1.Text = "부서명";
                    Label_2.Text = "부서 연락처";
                    // Only the name keeps its required marker; the phone typed in TextBox_Name may
                    // be left empty.
                    Label_Star_2.Visible = false;
                    Label_Star_3.Visible = false;
                    TextBox_ETC.Visible = false;
                    Label_3.Visible = false;
                    Label_4.Visible = false;
                    Label_5.Visible = false;                    
                    break;
            }
        }

        /// <summary>
        /// Validates the visible inputs for the current mode and, on success, builds one request
        /// object in display form and shows it in the preview grid. A failed check shows a warning
        /// and returns before addList or any selected* field changes.
        /// </summary>
        private void Button_Add_Click(object sender, EventArgs e)
        {
            // A bound data source means one record is already pending; Button_Clear_Click unbinds
            // it so another can be added.
            if (Preview_DataGridView.DataSource != null)
            {
                MessageBox.Show("데이터는 하나만 추가 가능합니다.", "데이터 추가.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            switch (type)
            {
                case TraineesController.Type.TimeTable:

                    if(ComboBox_Code.SelectedIndex == 0)
                    {
                        MessageBox.Show("강의를 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The day combo has no placeholder item, so an empty selection is index -1
                    // rather than 0.
                    if(ComboBox_DaySelect.SelectedIndex == -1)
                    {
                        MessageBox.Show("요일을 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if(ComboBox_Name.SelectedIndex == 0)
                    {
                        MessageBox.Show("강의실을 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Compare >= 0 also rejects equal times: 09:00 to 09:00 fails, while 09:00 to
                    // 09:30 passes. Only hours and minutes are shown, but the full DateTime values
                    // are compared.
                    if (DateTime.Compare(DateTimePicker_Start.Value, DateTimePicker_End.Value) >= 0)
                    {
                        MessageBox.Show("시작 시간이 종료 시간보다 같거나 느릴 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    
                    selectedTimeSchedule = new ReqTimeSchedule();
                    selectedTimeSchedule.LectureCd = ComboBox_Code.SelectedItem.ToString();
                    selectedTimeSchedule.ClassCd = ComboBox_Name.SelectedItem.ToString();
                    selectedTimeSchedule.DayOfWeek = ComboBox_DaySelect.Text;
                    // Seconds are fixed at 00, so a picker showing 09:30 gives "09:30:00".
                    selectedTimeSchedule.StartTime = (DateTimePicker_Start.Value.ToString("HH:mm:00"));
                    selectedTimeSchedule.EndTime = (DateTimePicker_End.Value.ToString("HH:mm:00"));

                    addList.Add(selectedTimeSchedule);

                    break;
                case TraineesController.Type.Lecture:

                    if(ComboBox_Code.SelectedIndex == 0)
                    {
                        MessageBox.Show("부서를 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (TextBox_Name.Text.Equals(""))
                    {
                        MessageBox.Show("강의명을 입력해 주세요.", "필수 항목이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if(ComboBox_Name.SelectedIndex == 0)
                    {
                        MessageBox.Show("강의실을 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Only a strictly later start is rejected here, so a lecture may start and end
                    // on the same day.
                    if (DateTime.Compare(DateTimePicker_Start.Value, DateTimePicker_End.Value) == 1)
                    {
                        MessageBox.Show("시작일이 종료일보다 느릴 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    selectedLecture = new ReqLecture();
                    // Stores the department display name; Button_OK_Click later swaps it for its
                    // code through professorDic.
                    selectedLecture.PrfCd = ComboBox_Code.SelectedItem.ToString(); 
                    selectedLecture.Name = TextBox_Name.Text;                                                                                                                           
                    selectedLecture.StartDay = DateTimePicker_Start.Value.ToString("yyyy-MM-dd");
                    selectedLecture.EndDay = DateTimePicker_End.Value.ToString("yyyy-MM-dd");
                    selectedLecture.ClassCode = ComboBox_Name.SelectedItem.ToString();

                    addList.Add(selectedLecture);

                    break;
                case TraineesController.Type.Professor:

                    // Only the department name is checked; an empty phone is stored as an empty
                    // string.
                    if(TextBox_Code.Text.Equals(""))
                    {
                        MessageBox.Show("부서명을 입력해 주세요.", "필수 항목이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    selectedProfessor = new ReqProfessor();
                    selectedProfessor.Name = TextBox_Code.Text;
                    selectedProfessor.Phone = TextBox_Name.Text;

                    addList.Add(selectedProfessor);

                    break;
            }

            // Clearing the source first makes the grid rebuild its rows and columns from addList,
            // which is the same list instance on every add.
            Preview_DataGridView.DataSource = null;
            Preview_DataGridView.DataSource = addList;

            // The inputs reset after a successful add, while the combo box selections keep their
            // values.
            TextBox_Code.Text = "";
            TextBox_Name.Text = "";
            TextBox_ETC.Text = "";
            // In Lecture mode this also sets both date pickers to today's date at midnight.
            DateTimePicker_Start.Value = DateTime.Parse("00:00:00");
            DateTimePicker_End.Value = DateTime.Parse("00:00:00");

            // Must run after binding, because the columns it renames are generated from the bound
            // objects' property names.
            TypeToHeaderTranslate();
        }

        /// <summary>
        /// Unbinds and empties the pending list so that Button_Add_Click accepts a new record. The
        /// selected* fields keep their last values, but Button_OK_Click returns early while the
        /// grid is unbound.
        /// </summary>
        private void Button_Clear_Click(object sender, EventArgs e)
        {
            Preview_DataGridView.DataSource = null;
            addList.Clear();
        }

        /// <summary>
        /// Replaces the property-name headers with Korean captions for each mode. Each column
        /// lookup is checked for null, and any exception is written to the console and swallowed,
        /// so a header problem never stops an add.
        /// </summary>
        private void TypeToHeaderTranslate()
        {
            
            try
            {
                switch (this.type)
                {
                    case TraineesController.Type.TimeTable:
                        if (this.Preview_DataGridView.Columns["LectureCd"] != null)
                        {
                            this.Preview_DataGridView.Columns["LectureCd"].HeaderCell.Value = "강의";
                        }
                        if (this.Preview_DataGridView.Columns["ClassCd"] != null)
                        {
                            this.Preview_DataGridView.Columns["ClassCd"].HeaderCell.Value = "강의실";
                        }
                        if (this.Preview_DataGridView.Columns["DayOfWeek"] != null)
                        {
                            this.Preview_DataGridView.Columns["DayOfWeek"].HeaderCell.Value = "요일";
                        }
                        if (this.Preview_DataGridView.Columns["StartTime"] != null)
                        {
                            this.Preview_DataGridView.Columns["StartTime"].HeaderCell.Value = "강의 시작 시간";
                        }
                        if (this.Preview_DataGridView.Columns["EndTime"] != null)
                        {
                            this.Preview_DataGridView.Columns["EndTime"].HeaderCell.Value = "강의 종료 시간";
                        }
                        return;
                    case TraineesController.Type.Lecture:
                        if (this.Preview_DataGridView.Columns["Name"] != null)
                        {
                            this.Preview_DataGridView.Columns["Name"].HeaderCell.Value = "강의명";
                        }
                        if (this.Preview_DataGridView.Columns["PrfCd"] != null)
                        {
                            this.Preview_DataGridView.Columns["PrfCd"].HeaderCell.Value = "부서";
                        }
                        if (this.Preview_DataGridView.Columns["StartDay"] != null)
                        {
                            this.Preview_DataGridView.Columns["StartDay"].HeaderCell.Value = "강의 시작 시간";
                        }
                        if (this.Preview_DataGridView.Columns["EndDay"] != null)
                        {
                            this.Preview_DataGridView.Columns["EndDay"].HeaderCell.Value = "강의 종료 시간";
                        }
                        if (this.Preview_DataGridView.Columns["ClassCode"] != null)
                        {
                            this.Preview_DataGridView.Columns["ClassCode"].HeaderCell.Value = "강의실";
                        }
                        return;
                    case TraineesController.Type.Professor:
                        if (this.Preview_DataGridView.Columns["Name"] != null)
                        {
                            this.Preview_DataGridView.Columns["Name"].HeaderCell.Value = "부서명";
                        }
                        if (this.Preview_DataGridView.Columns["Phone"] != null)
                        {
                            this.Preview_DataGridView.Columns["Phone"].HeaderCell.Value = "연락처";
                        }
                        break;
                    default:
                        return;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("__AddPopup_Lecture Line:261, " + ex.Message);
            }
        }

        /// <summary>
        /// Requires a pending record and asks for confirmation. On Yes it converts the matching
        /// selected* object into a new request with stored values and invokes the callback. The
        /// form closes after the question whether the answer is Yes or No.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            
            if (Preview_DataGridView.DataSource == null)
            {
                MessageBox.Show("등록된 데이터가 없습니다. 데이터를 추가해 주세요.", "데이터가 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("현재 " + Preview_DataGridView.RowCount + "개의 목록이 추가 예정입니다.\n추가 하시겠습니까?","추가 마법사",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                switch (type)
                {
                    // This branch reads selectedTimeSchedule, which only the TimeTable path of
                    // Button_Add_Click assigns.
                    case TraineesController.Type.TimeTable:
                        ReqTimeSchedule reqTimeSchedule = new ReqTimeSchedule();
                        // Indexer lookup: the key came from lectureDic's own keys in Load, but a
                        // key that is missing would throw KeyNotFoundException.
                        reqTimeSchedule.LectureCd = lectureDic[selectedTimeSchedule.LectureCd];

                        // Room text arrives in display form: the three named rooms pass through
                        // unchanged, and any other value loses its suffix, so "101호" becomes
                        // "101".
                        string classRoomData = selectedTimeSchedule.ClassCd;
                        Console.WriteLine("class room data :" + classRoomData);
                        if (classRoomData.Equals("전산교육실"))
                        {
                            classRoomData = "전산교육실";
                        } else if(classRoomData.Equals("국제회의실")) {
                            classRoomData = "국제회의실";
                        } else if(classRoomData.Equals("대강의실")) {
                            classRoomData = "대강의실";
                        } else
                        {
                            classRoomData = classRoomData.Replace("호", "");
                        }
                        Console.WriteLine("class room data :" + classRoomData);
                        reqTimeSchedule.ClassCd = classRoomData;

                        // Turns the Korean day name from ComboBox_DaySelect into a three-letter
                        // English abbreviation, so 월요일 gives "Mon"; any other text leaves
                        // DayOfWeek unset.
                        switch(selectedTimeSchedule.DayOfWeek)
                        {
                            case "일요일":
                                reqTimeSchedule.DayOfWeek = "Sun";
                                break;
                            case "월요일":
                                reqTimeSchedule.DayOfWeek = "Mon";
                                break;
                            case "화요일":
                                reqTimeSchedule.DayOfWeek = "Tue";
                                break;
                            case "수요일":
                                reqTimeSchedule.DayOfWeek = "Wed";
                                break;
                            case "목요일":
                                reqTimeSchedule.DayOfWeek = "Thu";
                                break;
                            case "금요일":
                                reqTimeSchedule.DayOfWeek = "Fri";
                                break;
                            case "토요일":
                                reqTimeSchedule.DayOfWeek = "Sat";
                                break;
                        }

                        // The times are already in HH:mm:00 form from Button_Add_Click and are
                        // copied as they are.
                        reqTimeSchedule.StartTime = selectedTimeSchedule.StartTime;

                        reqTimeSchedule.EndTime = selectedTimeSchedule.EndTime;

                        OnAddDataHandler(reqTimeSchedule);
                        break;
                    case TraineesController.Type.Lecture:
                        ReqLecture reqLecture = new ReqLecture();
                        // Replaces the department display name with its code from professorDic,
                        // which throws KeyNotFoundException for a name that is absent.
                        reqLecture.PrfCd = professorDic[selectedLecture.PrfCd];
                        reqLecture.Name = selectedLecture.Name;
                        reqLecture.StartDay = selectedLecture.StartDay;
                        reqLecture.EndDay = selectedLecture.EndDay;
                        reqLecture.EndDay = selectedLecture.EndDay;


                        // The same room conversion as in the TimeTable branch: named rooms stay
                        // unchanged, and numbered rooms lose their suffix.
                        string classRoomData_ = selectedLecture.ClassCode;

                        if (classRoomData_.Equals("전산교육실"))
                        {
                            classRoomData_ = "전산교육실";
                        }
                        else if (classRoomData_.Equals("국제회의실"))
                        {
                            classRoomData_ = "국제회의실";
                        }
                        else if (classRoomData_.Equals("대강의실"))
                        {
                            classRoomData_ = "대강의실";
                        }
                        else
                        {
                            classRoomData_ = classRoomData_.Replace("호", "");
                        }


                        reqLecture.ClassCode = classRoomData_;

                        OnAddDataHandler(reqLecture);
                        break;
                    case TraineesController.Type.Professor:
                        ReqProfessor reqProfessor = new ReqProfessor();
                     
                        // No lookup is done here; the name and phone are passed on exactly as
                        // typed.
                        reqProfessor.Name = selectedProfessor.Name;
                        reqProfessor.Phone = selectedProfessor.Phone;
                        OnAddDataHandler(reqProfessor);
                        break;
                }
            }         

            this.Close();
        }

        /// <summary>
        /// Closes without invoking the callback, so any pending record is dropped.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the form and its child controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Several controls share one position, so the Visible
        /// settings in Load decide which control fills each slot: TextBox_Code and ComboBox_Code at
        /// (130, 31), TextBox_Name and ComboBox_DaySelect near (130, 70), TextBox_ETC and
        /// ComboBox_Name at (130, 111). Every combo box uses DropDownList, so only listed items can
        /// be chosen. The day list is fixed here in Sunday-to-Saturday order and holds the same
        /// seven names that Button_OK_Click translates.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AddPopup_Lecture));
            this.label3 = new Label();
            this.Button_Cancel = new Button();
            this.Preview_DataGridView = new DataGridView();
            this.Button_OK = new Button();
            this.GroupBox = new GroupBox();
            this.Button_Clear = new Button();
            this.ComboBox_Name = new ComboBox();
            this.ComboBox_Code = new ComboBox();
            this.Label_Star_3 = new Label();
            this.Label_Star_2 = new Label();
            this.ComboBox_DaySelect = new ComboBox();
            this.DateTimePicker_End = new DateTimePicker();
            this.Button_Add = new Button();
            this.TextBox_ETC = new TextBox();
            this.TextBox_Name = new TextBox();
            this.TextBox_Code = new TextBox();
            this.Label_Star_1 = new Label();
            this.label8 = new Label();
            this.Label_5 = new Label();
            this.Label_3 = new Label();
            this.Label_2 = new Label();
            this.Label_1 = new Label();
            this.DateTimePicker_Start = new DateTimePicker();
            this.Label_4 = new Label();
            ((ISupportInitialize)this.Preview_DataGridView).BeginInit();
            this.GroupBox.SuspendLayout();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(287, 361);
            this.label3.Name = "label3";
            this.label3.Size = new Size(175, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "위의 목록을 추가하시겠습니까?";
            this.Button_Cancel.Location = new Point(440, 402);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new Size(141, 51);
            this.Button_Cancel.TabIndex = 12;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new EventHandler(this.Button_Cancel_Click);
            this.Preview_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Preview_DataGridView.BackgroundColor = SystemColors.ControlDarkDark;
            this.Preview_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Preview_DataGridView.Location = new Point(12, 267);
            this.Preview_DataGridView.Name = "Preview_DataGridView";
            this.Preview_DataGridView.ReadOnly = true;
            this.Preview_DataGridView.RowTemplate.Height = 23;
            this.Preview_DataGridView.Size = new Size(720, 69);
            this.Preview_DataGridView.TabIndex = 7;
            this.Button_OK.Location = new Point(166, 402);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(141, 51);
            this.Button_OK.TabIndex = 11;
            this.Button_OK.Text = "확인";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new EventHandler(this.Button_OK_Click);
            this.GroupBox.Controls.Add(this.ComboBox_Name);
            this.GroupBox.Controls.Add(this.ComboBox_Code);
            this.GroupBox.Controls.Add(this.Label_Star_3);
            this.GroupBox.Controls.Add(this.Label_Star_2);
            this.GroupBox.Controls.Add(this.ComboBox_DaySelect);
            this.GroupBox.Controls.Add(this.DateTimePicker_End);
            this.GroupBox.Controls.Add(this.Button_Add);
            this.GroupBox.Controls.Add(this.TextBox_ETC);
            this.GroupBox.Controls.Add(this.TextBox_Name);
            this.GroupBox.Controls.Add(this.TextBox_Code);
            this.GroupBox.Controls.Add(this.Label_Star_1);
            this.GroupBox.Controls.Add(this.label8);
            this.GroupBox.Controls.Add(this.Label_5);
            this.GroupBox.Controls.Add(this.Label_3);
            this.GroupBox.Controls.Add(this.Label_2);
            this.GroupBox.Controls.Add(this.Label_1);
            this.GroupBox.Controls.Add(this.DateTimePicker_Start);
            this.GroupBox.Controls.Add(this.Label_4);
            this.GroupBox.ForeColor = SystemColors.Control;
            this.GroupBox.Location = new Point(12, 12);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new Size(720, 184);
            this.GroupBox.TabIndex = 15;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "추가";
            this.ComboBox_Name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_Name.FormattingEnabled = true;
            this.ComboBox_Name.Location = new Point(130, 111);
            this.ComboBox_Name.MaxLength = 7;
            this.ComboBox_Name.Name = "ComboBox_Name";
            this.ComboBox_Name.Size = new Size(135, 20);
            this.ComboBox_Name.TabIndex = 34;
            this.ComboBox_Name.Visible = false;
            this.ComboBox_Code.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_Code.FormattingEnabled = true;
            this.ComboBox_Code.Location = new Point(130, 31);
            this.ComboBox_Code.MaxLength = 7;
            this.ComboBox_Code.Name = "ComboBox_Code";
            this.ComboBox_Code.Size = new Size(135, 20);
            this.ComboBox_Code.TabIndex = 33;
            this.ComboBox_Code.Visible = false;
            this.Label_Star_3.AutoSize = true;
            this.Label_Star_3.ForeColor = Color.Red;
            this.Label_Star_3.ImageAlign = ContentAlignment.MiddleRight;
            this.Label_Star_3.Location = new Point(25, 115);
            this.Label_Star_3.Name = "Label_Star_3";
            this.Label_Star_3.Size = new Size(27, 12);
            this.Label_Star_3.TabIndex = 32;
            this.Label_Star_3.Text = "(★)";
            this.Label_Star_2.AutoSize = true;
            this.Label_Star_2.ForeColor = Color.Red;
            this.Label_Star_2.ImageAlign = ContentAlignment.MiddleRight;
            this.Label_Star_2.Location = new Point(25, 75);
            this.Label_Star_2.Name = "Label_Star_2";
            this.Label_Star_2.Size = new Size(27, 12);
            this.Label_Star_2.TabIndex = 31;
            this.Label_Star_2.Text = "(★)";
            this.ComboBox_DaySelect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_DaySelect.FormattingEnabled = true;
            this.ComboBox_DaySelect.Items.AddRange(new object[]
            {
                "일요일",
                "월요일",
                "화요일",
                "수요일",
                "목요일",
                "금요일",
                "토요일"
            });
            this.ComboBox_DaySelect.Location = new Point(130, 71);
            this.ComboBox_DaySelect.MaxLength = 7;
            this.ComboBox_DaySelect.Name = "ComboBox_DaySelect";
            this.ComboBox_DaySelect.Size = new Size(135, 20);
            this.ComboBox_DaySelect.TabIndex = 30;
            this.ComboBox_DaySelect.Visible = false;
            this.DateTimePicker_End.Location = new Point(370, 70);
            this.DateTimePicker_End.Name = "DateTimePicker_End";
            this.DateTimePicker_End.Size = new Size(156, 21);
            this.DateTimePicker_End.TabIndex = 5;
            this.Button_Add.ForeColor = SystemColors.ActiveCaptionText;
            this.Button_Add.Location = new Point(568, 52);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new Size(135, 80);
            this.Button_Add.TabIndex = 29;
            this.Button_Add.Text = "추가";
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new EventHandler(this.Button_Add_Click);
            this.TextBox_ETC.Location = new Point(130, 111);
            this.TextBox_ETC.Name = "TextBox_ETC";
            this.TextBox_ETC.Size = new Size(135, 21);
            this.TextBox_ETC.TabIndex = 2;
            this.TextBox_Name.Location = new Point(130, 70);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new Size(135, 21);
            this.TextBox_Name.TabIndex = 1;
            this.TextBox_Code.Location = new Point(130, 31);
            this.TextBox_Code.Name = "TextBox_Code";
            this.TextBox_Code.Size = new Size(135, 21);
            this.TextBox_Code.TabIndex = 0;
            this.Label_Star_1.AutoSize = true;
            this.Label_Star_1.ForeColor = Color.Red;
            this.Label_Star_1.ImageAlign = ContentAlignment.MiddleRight;
            this.Label_Star_1.Location = new Point(25, 35);
            this.Label_Star_1.Name = "Label_Star_1";
            this.Label_Star_1.Size = new Size(27, 12);
            this.Label_Star_1.TabIndex = 22;
            this.Label_Star_1.Text = "(★)";
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Aquamarine;
            this.label8.Location = new Point(168, 154);
            this.label8.Name = "label8";
            this.label8.Size = new Size(341, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "※ 빨간 표시가 된 목록은 반드시 작성하셔야 하는 목록입니다.";
            this.Label_5.AutoSize = true;
            this.Label_5.Location = new Point(295, 74);
            this.Label_5.Name = "Label_5";
            this.Label_5.Size = new Size(69, 12);
            this.Label_5.TabIndex = 20;
            this.Label_5.Text = "교육 종료일";
            this.Label_3.AutoSize = true;
            this.Label_3.Location = new Point(52, 115);
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new Size(29, 12);
            this.Label_3.TabIndex = 17;
            this.Label_3.Text = "이름";
            this.Label_2.AutoSize = true;
            this.Label_2.Location = new Point(52, 75);
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new Size(29, 12);
            this.Label_2.TabIndex = 16;
            this.Label_2.Text = "소속";
            this.Label_1.AutoSize = true;
            this.Label_1.ImageAlign = ContentAlignment.MiddleRight;
            this.Label_1.Location = new Point(52, 35);
            this.Label_1.Name = "Label_1";
            this.Label_1.Size = new Size(69, 12);
            this.Label_1.TabIndex = 15;
            this.Label_1.Text = "시간표 추가";
            this.DateTimePicker_Start.Location = new Point(370, 32);
            this.DateTimePicker_Start.Name = "DateTimePicker_Start";
            this.DateTimePicker_Start.Size = new Size(156, 21);
            this.DateTimePicker_Start.TabIndex = 4;
            this.Label_4.AutoSize = true;
            this.Label_4.Location = new Point(295, 36);
            this.Label_4.Name = "Label_4";
            this.Label_4.Size = new Size(69, 12);
            this.Label_4.TabIndex = 18;
            this.Label_4.Text = "교육 시작일";
            this.Button_Clear.Location = new Point(596, 235);
            this.Button_Clear.Name = "Button_Clear";
            this.Button_Clear.Size = new Size(136, 23);
            this.Button_Clear.TabIndex = 16;
            this.Button_Clear.Text = "지우기";
            this.Button_Clear.UseVisualStyleBackColor = true;
            this.Button_Clear.Click += new EventHandler(this.Button_Clear_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonShadow;
            base.ClientSize = new Size(744, 496);
            base.Controls.Add(this.Button_Clear);
            base.Controls.Add(this.GroupBox);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.Button_Cancel);
            base.Controls.Add(this.Button_OK);
            base.Controls.Add(this.Preview_DataGridView);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AddPopup_Lecture";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "추가 마법사";
            base.Load += new EventHandler(this.AddPopup_Lecture_Load);
            ((ISupportInitialize)this.Preview_DataGridView).EndInit();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        private Label label3;

        private Button Button_Cancel;

        /// <summary>
        /// Read-only preview of addList; whether it is bound also tells Button_Add_Click and
        /// Button_OK_Click whether a record is pending.
        /// </summary>
        private DataGridView Preview_DataGridView;

        private Button Button_OK;

        private GroupBox GroupBox;

        private Label Label_Star_1;

        private Label label8;

        private Label Label_5;

        private Label Label_4;

        private Label Label_3;

        private Label Label_2;

        private Label Label_1;

        private TextBox TextBox_ETC;

        private TextBox TextBox_Name;

        private TextBox TextBox_Code;

        private Button Button_Add;

        private Button Button_Clear;

        private DateTimePicker DateTimePicker_End;

        private DateTimePicker DateTimePicker_Start;

        /// <summary>
        /// Day-of-week combo, visible only in TimeTable mode, with SelectedIndex -1 until the user
        /// picks a day.
        /// </summary>
        private ComboBox ComboBox_DaySelect;
        private Label Label_Star_3;
        private Label Label_Star_2;
        /// <summary>
        /// Lecture picker in TimeTable mode and department picker in Lecture mode, filled in Load
        /// from the matching dictionary's keys after a placeholder item.
        /// </summary>
        private ComboBox ComboBox_Code;
        /// <summary>
        /// Room picker in TimeTable and Lecture modes; Load adds the placeholder and the room
        /// names, and Button_OK_Click strips the suffix from numbered rooms.
        /// </summary>
        private ComboBox ComboBox_Name;
    }
}
