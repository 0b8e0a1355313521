/*
 * Shows one record in a read-only grid, lets the user pick a cell and rewrite it with an editor
 * suited to that cell, and on OK passes the result to a callback supplied by the caller. The
 * constructor binds the data, renames the column headers and fills combo items according to the
 * record type passed in. OnDataSetting runs at load and on every grid selection change. It stores
 * the current cell in nowSelectedCell and chooses which editor to show: the text box, the combo
 * box, the date picker, or the split IP/MAC boxes. Edit_Button_Apply_Click checks the shown editor
 * and writes its value into nowSelectedCell. Button_OK_Click reads row 0, converts it where the
 * type needs that, raises the callback and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using RuralSystem.Data;
using System.Windows.Forms.VisualStyles;
using RuralSystem.Data.Response;
using RuralSystem.Data.Request;

namespace RuralSystem
{
    public partial class EditPopup : Form
    {
        List<Object> objList;
        /// <summary>
        /// The cell the editors currently target. OnDataSetting sets it from CurrentCell, and
        /// Edit_Button_Apply_Click writes the accepted value into it.
        /// </summary>
        DataGridViewCell nowSelectedCell;

        /// <summary>
        /// Record type given to the constructor. The constructor, OnDataSetting,
        /// Edit_Button_Apply_Click and Button_OK_Click all choose their branches by comparing it
        /// with the data classes.
        /// </summary>
        private Type type;

        /// <summary>
        /// Starts empty. For ResLecture with non-null plusData it is replaced by that object, and
        /// its keys fill the combo box whenever lecture column 2 is selected. Without plusData that
        /// combo holds only its placeholder.
        /// </summary>
        private Dictionary<string, string> editDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Callback signature. Depending on the record type, it receives a ReqEditLecture, a
        /// Timeline, or the grid's DataSource.
        /// </summary>
        public delegate void EditData_Handler(object data);
        /// <summary>
        /// The constructor subscribes the caller's handler to this private event. Button_OK_Click
        /// raises it once, just before Close, and Cancel closes without raising it.
        /// </summary>
        private event EditData_Handler OnEditDataHandler;

        /// <summary>
        /// Binds data to the grid and prepares headers and combo items for the given type. The type
        /// branches index columns by property name, so the bound data must expose those names; only
        /// the Hardware branch allows Name, IP or Mac to be missing. plusData is read only for
        /// ResLecture, where it is cast to Dictionary&lt;string, string&gt;.
        /// </summary>
        public EditPopup(object data, EditData_Handler handler, Type type, object plusData  = null)
        {
            InitializeComponent();
            OnEditDataHandler += handler;
            this.objList = new List<object>();
            // Mono rebuilds the grid's columns when its handle is created: create it before binding.
            _ = this.Target_DataGridView.Handle;
            this.Target_DataGridView.DataSource = data;
            this.Target_DataGridView.StandardTab = true;
            this.Target_DataGridView.ForeColor = Color.Black;
            this.type = type;

            if(type == typeof(Student))     //데이터 타입 분류
            {
                // RFID is only hidden, so it stays in the DataSource that Button_OK_Click hands
                // back.
                this.Target_DataGridView.Columns["RFID"].Visible = false;
                this.Target_DataGridView.Columns["Code"].HeaderCell.Value = "사번";
                this.Target_DataGridView.Columns["Department"].HeaderCell.Value = "부서";
                this.Target_DataGridView.Columns["Name"].HeaderCell.Value = "이름";
            }
            else if(type == typeof(Hardware))   //장치 하드웨어 데이터
            {
                if (this.Target_DataGridView.Columns["Name"] != null)
                {
                    this.Target_DataGridView.Columns["Name"].HeaderCell.Value = "하드웨어 이름";
                }

                if (this.Target_DataGridView.Columns["IP"] != null)
                {
                    this.Target_DataGridView.Columns["IP"].HeaderCell.Value = "IP 주소";
                }

                if (this.Target_DataGridView.Columns["Mac"] != null)
                {
                    this.Target_DataGridView.Columns["Mac"].HeaderCell.Value = "MAC 물리 주소";
                }

                // Unlike Name, IP and Mac, State is indexed without a null check, so Hardware data
                // must have a State column.
                this.Target_DataGridView.Columns["State"].Visible = false;
            }
            else if(type == typeof(TimeSchedule))   //관리 기기 수업 일정 데이터
            {
                this.Target_DataGridView.Columns["LectureCode"].HeaderCell.Value = "강의 코드";
                this.Target_DataGridView.Columns["Day"].HeaderCell.Value = "요일";
                this.Target_DataGridView.Columns["StartTime"].HeaderCell.Value = "시작 시간";
                this.Target_DataGridView.Columns["EndTime"].HeaderCell.Value = "종료 시간";
                this.Target_DataGridView.Columns["ClassCode"].HeaderCell.Value = "강의실 코드";
            }
            else if(type == typeof(ResLecture))    //강의 데이터
            {
                this.Target_DataGridView.Columns["LectureCode"].HeaderCell.Value = "코드";
                this.Target_DataGridView.Columns["LectureCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.Target_DataGridView.Columns["Subject"].HeaderCell.Value = "과목명";
                this.Target_DataGridView.Columns["ProfessorCode"].HeaderCell.Value = "주관 부서";
                this.Target_DataGridView.Columns["StartDate"].HeaderCell.Value = "시작일";
                this.Target_DataGridView.Columns["StartDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.Target_DataGridView.Columns["EndDate"].HeaderCell.Value = "종료일";
                this.Target_DataGridView.Columns["EndDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.Target_DataGridView.Columns["ClassCode"].HeaderCell.Value = "강의실";
                this.Target_DataGridView.Columns["ClassCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // The combo is pre-filled here, and OnDataSetting clears and rebuilds it the same
                // way whenever lecture column 2 is selected. Item 0 is a placeholder that the
                // Apply handler refuses for that column.
                if (plusData != null)
                {
                    this.Edit_ComboBox.Items.Add("- 부서 선택 -");
                    editDictionary = plusData as Dictionary<string, string>;
                    foreach(string name in editDictionary.Keys)
                    {
                        this.Edit_ComboBox.Items.Add(name);
                    }
                    this.Edit_ComboBox.SelectedIndex = 0;
                }

                // DropDownList limits the combo to its listed items, so the value written to a
                // lecture cell is one of those strings.
                this.Edit_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                
            }
            else if(type == typeof(ResProfessor))   //강사 데이터
            {
                this.Target_DataGridView.Columns["ProfessorCode"].HeaderCell.Value = "강사 코드";
                this.Target_DataGridView.Columns["Name"].HeaderCell.Value = "강사명";
                this.Target_DataGridView.Columns["Phone"].HeaderCell.Value = "강사 전화번호";
            }
            else if(type == typeof(Timeline))       //타임라인 데이터
            {

                this.Target_DataGridView.Columns["Order"].HeaderCell.Value = "순서";
                this.Target_DataGridView.Columns["Order"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.Target_DataGridView.Columns["Message"].HeaderCell.Value = "메세지";
                // Index and Template are hidden rather than removed, so Button_OK_Click can still
                // read them by name when it builds the edited Timeline.
                this.Target_DataGridView.Columns["Index"].Visible = false;
                this.Target_DataGridView.Columns["Template"].Visible = false;
                this.Target_DataGridView.Columns["PrivateTemplate"].HeaderCell.Value = "템플릿 선택";
                this.Target_DataGridView.Columns["PrivateTemplate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // These eight theme names, in this order, are the strings Button_OK_Click maps to
                // Template codes "0" through "7". Changing a name here needs the matching case
                // changed there.
                Edit_ComboBox.Items.Add("--테마 미지정--");
                Edit_ComboBox.Items.Add("가을");
                Edit_ComboBox.Items.Add("농사");
                Edit_ComboBox.Items.Add("바다");
                Edit_ComboBox.Items.Add("음식");
                Edit_ComboBox.Items.Add("블럭");
                Edit_ComboBox.Items.Add("새싹");
                Edit_ComboBox.Items.Add("노을");
            }
        }

        /// <summary>
        /// The direct call covers the cell that is current when the form loads. After that, the
        /// SelectionChanged handler refreshes the editors whenever the user picks another cell.
        /// </summary>
        private void EditPopup_Load(object sender, EventArgs e)
        {
            this.OnDataSetting();

            this.Target_DataGridView.SelectionChanged += (obj, arg) =>
            {
                this.OnDataSetting();   //타겟 그리드의 데이터를 설정합니다.
            };
        }

        /// <summary>
        /// Builds the result from row 0 of the grid and hands it to OnEditDataHandler. Student,
        /// Hardware, TimeSchedule and any type without its own branch, such as ResProfessor, pass
        /// the bound DataSource itself. ResLecture and Timeline pass newly built objects instead
        /// and return early.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            if(type != typeof(Student) && type != typeof(Hardware))
            {
                if(type == typeof(TimeSchedule))
                {
                    // The day name is written back as a three-letter English code; for example,
                    // 월요일 becomes Mon. A value matching no case, such as one already converted, is
                    // left unchanged, and execution then falls through to the DataSource handoff
                    // below.
                    switch(Target_DataGridView["Day", 0].Value.ToString())
                    {
                        case "일요일":
                            Target_DataGridView["Day", 0].Value = "Sun";
                            break;
                        case "월요일":
                            Target_DataGridView["Day", 0].Value = "Mon";
                            break;
                        case "화요일":
                            Target_DataGridView["Day", 0].Value = "Tue";
                            break;
                        case "수요일":
                            Target_DataGridView["Day", 0].Value = "Wed";
                            break;
                        case "목요일":
                            Target_DataGridView["Day", 0].Value = "Thu";
                            break;
                        case "금요일":
                            Target_DataGridView["Day", 0].Value = "Fri";
                            break;
                        case "토요일":
                            Target_DataGridView["Day", 0].Value = "Sat";
                            break;
                    }
                }
                else if(type == typeof(ResLecture))
                {
                    ReqEditLecture newLecture = new ReqEditLecture();
                    // Cells are read by column name from row 0 and copied into the request's own
                    // field names.
                    newLecture.Code = Target_DataGridView["LectureCode", 0].Value.ToString();
                    newLecture.Name = Target_DataGridView["Subject", 0].Value.ToString();
                    newLecture.PrfCode = Target_DataGridView["ProfessorCode", 0].Value.ToString();
                    newLecture.StartDay = Target_DataGridView["StartDate", 0].Value.ToString();
                    newLecture.EndDay = Target_DataGridView["EndDate", 0].Value.ToString();

                    // The three named rooms keep their names. Any other room has 호 removed, so
                    // "101호" becomes "101".
                    string ClassCode = Target_DataGridView["ClassCode", 0].Value.ToString();
                    if(ClassCode.Equals("전산교육실"))
                    {
                        ClassCode = "전산교육실";
                    }
                    else if(ClassCode.Equals("국제회의실"))
                    {
                        ClassCode = "국제회의실";
                    }
                    else if (ClassCode.Equals("대강의실"))
                    {
                        ClassCode = "대강의실";
                    }
                    else
                    {
                        ClassCode = ClassCode.Replace("호", "");
                    }
                    newLecture.ClassCd = ClassCode;

                    Console.WriteLine(newLecture);
                    // The handler runs before Close, while the grid and its values still exist.
                    // The return skips the DataSource handoff at the end.
                    this.OnEditDataHandler(newLecture);
                    Close();
                    return;
                }
                else if(type == typeof(Timeline))
                {
                    Timeline newTimeline = new Timeline();
                    // Index and Order are parsed as ints. Index comes from the column the
                    // constructor hid, so it passes through unchanged.
                    newTimeline.Index = int.Parse(Target_DataGridView["Index", 0].Value.ToString());
                    newTimeline.Order = int.Parse(Target_DataGridView["Order", 0].Value.ToString());
                    newTimeline.Message = Target_DataGridView["Message", 0].Value.ToString();
                    newTimeline.PrivateTemplate = Target_DataGridView["PrivateTemplate", 0].Value.ToString();
                    // The chosen theme name decides the Template code; for example, 바다 gives "3".
                    // A name not in the list keeps the code already stored in the hidden Template
                    // column.
                    switch(newTimeline.PrivateTemplate)
                    {
                        case "--테마 미지정--":
                            newTimeline.Template = "0";
                            break;
                        case "가을":
                            newTimeline.Template = "1";
                            break;
                        case "농사":
                            newTimeline.Template = "2";
                            break;
                        case "바다":
                            newTimeline.Template = "3";
                            break;
                        case "음식":
                            newTimeline.Template = "4";
                            break;
                        case "블럭":
                            newTimeline.Template = "5";
                            break;
                        case "새싹":
                            newTimeline.Template = "6";
                            break;
                        case "노을":
                            newTimeline.Template = "7";
                            break;
                        default:
                            newTimeline.Template = Target_DataGridView["Template", 0].Value.ToString();
                            break;
                    }

                    Console.WriteLine("OnEditDataHandler : " + newTimeline.Template);
                    this.OnEditDataHandler(newTimeline);
                    Close();
                    return;
                }
            }
            // Reached by every type that has not returned above. The caller receives the object
            // bound in the constructor, not one built from the cells.
            Console.WriteLine(Target_DataGridView.DataSource);
            this.OnEditDataHandler(Target_DataGridView.DataSource);
            Close();
        }

        /// <summary>
        /// Checks the editor that applies to the current column and writes its value into
        /// nowSelectedCell. Hardware IP and MAC columns are assembled from the split boxes and
        /// return early. Every other case falls to the general part at the end, which tests the
        /// text box, the combo box and the date picker in that order and uses the first one that is
        /// visible.
        /// </summary>
        private void Edit_Button_Apply_Click(object sender, EventArgs e)
        {
            // Relies on the grid having a current cell; its column index picks the checks below.
            int selectedColumn = Target_DataGridView.CurrentCell.ColumnIndex;
            Console.WriteLine("selectedColumnCount : " + selectedColumn);

            if(type == typeof(Hardware))
            {
                string newValue = "";
                // Column 1 is the IP address and column 2 the MAC address, the same indexes
                // OnDataSetting uses to show the split boxes.
                if(selectedColumn == 1)
                {
                    // Key presses admit only digits and each box holds up to three characters, so
                    // a part typed from the keyboard ranges 0 to 999 and, once no box is empty, only
                    // the upper bound needs checking.
                    if (IP_TextBox_A1.Text.Equals("") || IP_TextBox_A2.Text.Equals("") || IP_TextBox_A3.Text.Equals("") || IP_TextBox_A4.Text.Equals(""))
                    {
                        MessageBox.Show("빈 글자는 넣을 수 없습니다.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (int.Parse(IP_TextBox_A1.Text) > 255 || int.Parse(IP_TextBox_A2.Text) > 255
                        || int.Parse(IP_TextBox_A3.Text) > 255 || int.Parse(IP_TextBox_A4.Text) > 255)
                    {
                        MessageBox.Show("IP 주소는 각 자리당 255 이상의 값을 가질 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    newValue = int.Parse(IP_TextBox_A1.Text) + "." + int.Parse(IP_TextBox_A2.Text) + "." +
                        int.Parse(IP_TextBox_A3.Text) + "." + int.Parse(IP_TextBox_A4.Text);
                }
                else if(selectedColumn == 2)
                {
                    // The MAC parts are joined as they stand, with no check on length or hex
                    // digits; for example, AA, BB, 0C, 1D, 2E and 3F give "AA:BB:0C:1D:2E:3F".
                    newValue = this.IP_TextBox_A1.Text + ":" + this.IP_TextBox_A2.Text + ":" +
                        this.IP_TextBox_A3.Text + ":" + this.IP_TextBox_A4.Text + ":" + this.IP_TextBox_A5.Text + ":" + this.IP_TextBox_A6.Text;
                }

                // For any other Hardware column newValue stays empty, and OnDataSetting hides the
                // Apply button for those columns.
                nowSelectedCell.Value = newValue;
                return;
            }
            else if(type == typeof(ResLecture))
            {
                // Index 0 in both lecture combos is the placeholder item, so it is refused before
                // the general part writes the combo's selection.
                if (selectedColumn == 2)
                {
                    if(this.Edit_ComboBox.SelectedIndex == 0)
                    {
                        MessageBox.Show("강사를 선택해 주세요.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if(selectedColumn == 5)
                {
                    if (this.Edit_ComboBox.SelectedIndex == 0)
                    {
                        MessageBox.Show("강의실을 선택해 주세요.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            // More than one editor can be visible, because the text branches in OnDataSetting do
            // not always hide the combo. In that case the text box wins, since it is tested first.
            if(this.Edit_TextBox.Visible)
            {
                if (Edit_TextBox.Text.Equals(""))
                {
                    MessageBox.Show("빈 글자는 넣을 수 없습니다.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                nowSelectedCell.Value = Edit_TextBox.Text;
                Edit_TextBox.Text = "";
            }
            else if(this.Edit_ComboBox.Visible)
            {
                // SelectedItem is written as is, so the cell receives the item string, for example
                // "101호". For lectures, Button_OK_Click later strips 호 from it.
                nowSelectedCell.Value = this.Edit_ComboBox.SelectedItem;
            }
            else if(this.Edit_DateTimePicker.Visible)
            {
                Console.WriteLine("달력이 활성화");
                DateTime selectedDate = this.Edit_DateTimePicker.Value;
                // The date goes back as text in yyyy-MM-dd form with zero-padded month and day,
                // and the picker's time of day is dropped.
                nowSelectedCell.Value = selectedDate.ToString("yyyy-MM-dd");
                Console.WriteLine("nowSelectedCell : " + nowSelectedCell.Value);
            }
        }

        /// <summary>
        /// Remembers the current cell in nowSelectedCell and arranges the editors for it by type
        /// and column index. value holds the cell content when it is a string; for any other
        /// content the as cast makes it null.
        /// </summary>
        void OnDataSetting()
        {
            string value = Target_DataGridView.CurrentCell.Value as string;
            nowSelectedCell = Target_DataGridView.CurrentCell;

            // For Timeline, column index 3 gets the theme combo, and every other column is edited
            // through the text box loaded with the cell's text.
            if(type == typeof(Timeline))
            {
                this.Edit_Button_Apply.Visible = true;
                this.Edit_TextBox.ReadOnly = false;
                this.Edit_DateTimePicker.Visible = false;
                this.Label_DateTime.Visible = false;

                int selectedColumn = Target_DataGridView.CurrentCell.ColumnIndex;
                Console.WriteLine("selectedColumnCount : " + selectedColumn);
                if (selectedColumn == 3)    //콤보박스 데이터일시
                {
                    this.Edit_TextBox.Visible = false;
                    this.Edit_TextBox.ReadOnly = false;
                    this.Edit_DateTimePicker.Visible = false;
                    this.Label_DateTime.Visible = false;
                    this.Edit_ComboBox.Visible = true;
                    // Item 0 is selected every time, so the combo does not show the cell's current
                    // theme; Apply writes whatever is chosen.
                    this.Edit_ComboBox.SelectedItem = this.Edit_ComboBox.Items[0];
                }
                else
                {
                    this.Edit_TextBox.Visible = true;
                    Edit_TextBox.BackColor = Color.White;
                    Edit_TextBox.ForeColor = Color.Black;
                    // A null value, from a non-string cell, leaves the box empty.
                    this.Edit_TextBox.Text = value;
                    this.Edit_TextBox.TabIndex = 0;
                }
            }
            else if (type == typeof(Hardware))
            {
                int selectedColumn = Target_DataGridView.CurrentCell.ColumnIndex;
                Console.WriteLine("selectedColumnCount : " + selectedColumn);

                // Accepts only digits and backspace by marking every other key as handled. It is
                // attached to the first four boxes for an IP address and detached for a MAC
                // address, whose parts need hex letters.
                KeyPressEventHandler keyHandler = (sender, e) =>
                {
                    // 입력 가능한 문자 조합을 정의
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) // 디폴트로 숫자 입력만 가능하게, 백스페이스는 허용
                    {
                        e.Handled = true;
                    }
                };

                // Base position of the Apply button. For an IP address it moves to x 340, after
                // the fourth box, which ends at x 326. For a MAC address it moves to x 450, after
                // the sixth box, which ends at x 435. For other columns it goes back to x 330,
                // where the designer placed it.
                int xPos = 330;
                int yPos = 129;

                if (selectedColumn == 1)   //IP 주소 선택시
                {
                    Console.WriteLine("length : " + value.Length);
                    int start = 0;
                    int end = value.IndexOf(".");
                    string a1 = value.Substring(start, (end - start));

                    start = end = end + 1;
                    end = value.IndexOf(".", start);
                    string a2 = value.Substring(start, end - start);

                    start = end = end + 1;
                    end = value.IndexOf(".", start);
                    string a3 = value.Substring(start, end - start);

                    start = end = end + 1;
                    string a4 = value.Substring(start);

                    this.IP_TextBox_A1.Text = a1;
                    this.IP_TextBox_A2.Text = a2;
                    this.IP_TextBox_A3.Text = a3;
                    this.IP_TextBox_A4.Text = a4;

                    this.Edit_TextBox.Visible = false;
                    this.Edit_ComboBox.Visible = false;

                    this.Edit_Button_Apply.Visible = true;
                    if (true)
                    {
                        this.Edit_Button_Apply.Location = new Point(xPos + 10, yPos);
                    }

                    // Removed first, so that selecting the IP column again does not add a second
                    // digit-only handler that the MAC column's single removal would leave behind.
                    this.IP_TextBox_A1.KeyPress -= keyHandler;
                    this.IP_TextBox_A1.KeyPress += keyHandler;
                    this.IP_TextBox_A1.Visible = true;
                    this.IP_TextBox_A1.MaxLength = 3;
                    this.IP_TextBox_A2.KeyPress -= keyHandler;
                    this.IP_TextBox_A2.KeyPress += keyHandler;
                    this.IP_TextBox_A2.Visible = true;
                    this.IP_TextBox_A2.MaxLength = 3;
                    this.IP_TextBox_A3.KeyPress -= keyHandler;
                    this.IP_TextBox_A3.KeyPress += keyHandler;
                    this.IP_TextBox_A3.Visible = true;
                    this.IP_TextBox_A3.MaxLength = 3;
                    this.IP_TextBox_A4.KeyPress -= keyHandler;
                    this.IP_TextBox_A4.KeyPress += keyHandler;
                    this.IP_TextBox_A4.Visible = true;
                    this.IP_TextBox_A4.MaxLength = 3;
                    // A5, A6 and the fourth and fifth separator labels belong only to the MAC
                    // layout, so they are hidden here in case a MAC cell was shown before.
                    this.IP_TextBox_A5.Visible = false;
                    this.IP_TextBox_A6.Visible = false;

                    this.Edit_Label_Point1.Text = ".";
                    this.Edit_Label_Point1.Visible = true;
                    this.Edit_Label_Point2.Text = ".";
                    this.Edit_Label_Point2.Visible = true;
                    this.Edit_Label_Point3.Text = ".";
                    this.Edit_Label_Point3.Visible = true;

                    this.Edit_Label_Point4.Visible = false;
                    this.Edit_Label_Point5.Visible = false;
                }
                else if (selectedColumn == 2)  //MAC 주소 선택시
                {
                    int start = 0;
                    // Same scan as the IP branch, using colons and five separators, so
                    // "AA:BB:CC:DD:EE:FF" yields six two-character parts. A value with fewer than
                    // five colons throws the same way.
                    int end = value.IndexOf(":");
                    string a1 = value.Substring(start, (end - start));

                    start = end = end + 1;
                    end = value.IndexOf(":", start);
                    string a2 = value.Substring(start, end - start);

                    start = end = end + 1;
                    end = value.IndexOf(":", start);
                    string a3 = value.Substring(start, end - start);

                    start = end = end + 1;
                    end = value.IndexOf(":", start);
                    string a4 = value.Substring(start, end - start);

                    start = end = end + 1;
                    end = value.IndexOf(":", start);
                    string a5 = value.Substring(start, end - start);

                    start = end = end + 1;
                    string a6 = value.Substring(start);

                    this.IP_TextBox_A1.Text = a1;
                    this.IP_TextBox_A2.Text = a2;
                    this.IP_TextBox_A3.Text = a3;
                    this.IP_TextBox_A4.Text = a4;
                    this.IP_TextBox_A5.Text = a5;
                    this.IP_TextBox_A6.Text = a6;

                    this.Edit_TextBox.Visible = false;
                    this.Edit_ComboBox.Visible = false;

                    this.Edit_Button_Apply.Visible = true;
                    if (true)
                    {
                        this.Edit_Button_Apply.Location = new Point(xPos + 120, yPos);
                    }

                    // Removing the digit filter lets hex letters be typed. CharacterCasing.Upper
                    // turns them to capitals, and ImeMode.Disable turns off the input method
                    // editor for these boxes.
                    this.IP_TextBox_A1.KeyPress -= keyHandler;
                    this.IP_TextBox_A1.Visible = true;
                    this.IP_TextBox_A1.MaxLength = 2;
                    this.IP_TextBox_A1.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A1.ImeMode = ImeMode.Disable;
                    this.IP_TextBox_A2.KeyPress -= keyHandler;
                    this.IP_TextBox_A2.Visible = true;
                    this.IP_TextBox_A2.MaxLength = 2;
                    this.IP_TextBox_A2.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A2.ImeMode = ImeMode.Disable;
                    this.IP_TextBox_A3.KeyPress -= keyHandler;
                    this.IP_TextBox_A3.Visible = true;
                    this.IP_TextBox_A3.MaxLength = 2;
                    this.IP_TextBox_A3.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A3.ImeMode = ImeMode.Disable;
                    this.IP_TextBox_A4.KeyPress -= keyHandler;
                    this.IP_TextBox_A4.Visible = true;
                    this.IP_TextBox_A4.MaxLength = 2;
                    this.IP_TextBox_A4.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A4.ImeMode = ImeMode.Disable;
                    this.IP_TextBox_A5.Visible = true;
                    this.IP_TextBox_A5.MaxLength = 2;
                    this.IP_TextBox_A5.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A5.ImeMode = ImeMode.Disable;
                    this.IP_TextBox_A6.Visible = true;
                    this.IP_TextBox_A6.MaxLength = 2;
                    this.IP_TextBox_A6.CharacterCasing = CharacterCasing.Upper;
                    this.IP_TextBox_A6.ImeMode = ImeMode.Disable;

                    this.Edit_Label_Point1.Text = ":";
                    this.Edit_Label_Point1.Visible = true;
                    this.Edit_Label_Point2.Text = ":";
                    this.Edit_Label_Point2.Visible = true;
                    this.Edit_Label_Point3.Text = ":";
                    this.Edit_Label_Point3.Visible = true;
                    this.Edit_Label_Point4.Text = ":";
                    this.Edit_Label_Point4.Visible = true;
                    this.Edit_Label_Point5.Text = ":";
                    this.Edit_Label_Point5.Visible = true;
                }
                else
                {
                    // Any other Hardware column is shown as locked: the text box turns gray with a
                    // notice and becomes read-only, the Apply button is hidden, and all split
                    // boxes and separators are hidden.
                    this.Edit_TextBox.Visible = true;

                    this.Edit_Button_Apply.Visible = false;
                    if (true)
                    {
                        this.Edit_Button_Apply.Location = new Point(xPos, yPos);
                    }
                    this.IP_TextBox_A1.Visible = false;
                    this.IP_TextBox_A2.Visible = false;
                    this.IP_TextBox_A3.Visible = false;
                    this.IP_TextBox_A4.Visible = false;
                    this.IP_TextBox_A5.Visible = false;
                    this.IP_TextBox_A6.Visible = false;

                    this.Edit_Label_Point1.Visible = false;
                    this.Edit_Label_Point2.Visible = false;
                    this.Edit_Label_Point3.Visible = false;
                    this.Edit_Label_Point4.Visible = false;
                    this.Edit_Label_Point5.Visible = false;

                    this.Edit_TextBox.BackColor = Color.Gray;
                    this.Edit_TextBox.ForeColor = Color.White;
                    this.Edit_TextBox.Text = " ※ 수정할 수 없는 데이터입니다.";
                    this.Edit_TextBox.TabIndex = 1;
                    this.Edit_TextBox.ReadOnly = true;
                }

            } //ResLecture일때 부서, 강의실 콤보 박스로 설정
            else if (type == typeof(ResLecture))
            {
                int selectedColumn = Target_DataGridView.CurrentCell.ColumnIndex;
                Console.WriteLine("selectedColumnCount : " + selectedColumn);
                if (selectedColumn == 0)    //강의 코드는 수정 불가
                {
                    this.Edit_TextBox.BackColor = Color.Gray;
                    this.Edit_TextBox.ForeColor = Color.White;
                    this.Edit_TextBox.Text = " ※ 수정할 수 없는 데이터입니다.";
                    this.Edit_TextBox.TabIndex = 1;
                    this.Edit_TextBox.ReadOnly = true;
                    this.Edit_Button_Apply.Visible = false;
                }
                else if(selectedColumn == 2)    //강사 콤보상자
                {
                    this.Edit_TextBox.Visible = false;
                    this.Edit_TextBox.ReadOnly = false;
                    this.Edit_DateTimePicker.Visible = false;
                    this.Label_DateTime.Visible = false;
                    this.Edit_ComboBox.Visible = true;
                    this.Edit_Button_Apply.Visible = true;
                    // The combo is cleared first because the classroom column reuses the same
                    // control with a different list. The keys of editDictionary are added again
                    // each time.
                    this.Edit_ComboBox.Items.Clear();

                    Edit_ComboBox.Items.Add("- 부서 선택 -");
                    foreach (string name in editDictionary.Keys)
                    {
                        this.Edit_ComboBox.Items.Add(name);
                    }
                    this.Edit_ComboBox.SelectedIndex = 0;
                }
                else if(selectedColumn == 3 || selectedColumn == 4)     //강의기간 달력
                {
                    // The cell text must parse as a date. The picker then starts at that date, and
                    // Apply writes it back in yyyy-MM-dd form.
                    DateTime date = Convert.ToDateTime(value);
                    this.Edit_TextBox.Visible = false;
                    this.Edit_ComboBox.Visible = false;
                    this.Edit_DateTimePicker.Visible = true;
                    this.Label_DateTime.Visible = true;
                    this.Edit_Button_Apply.Visible = true;

                    this.Edit_DateTimePicker.Value = date;
                }
                else if(selectedColumn == 5)    //강의실 콤보상자
                {
                    // The classroom choices. Button_OK_Click strips 호 from the numbered rooms and
                    // keeps the three named rooms as written.
                    Edit_ComboBox.Items.Clear();
                    Edit_ComboBox.Items.Add("- 강의실 선택 -");
                    Edit_ComboBox.Items.Add("101호");
                    Edit_ComboBox.Items.Add("102호");
                    Edit_ComboBox.Items.Add("103호");
                    Edit_ComboBox.Items.Add("104호");
                    Edit_ComboBox.Items.Add("105호");
                    Edit_ComboBox.Items.Add("106호");
                    Edit_ComboBox.Items.Add("201호");
                    Edit_ComboBox.Items.Add("202호");
                    Edit_ComboBox.Items.Add("203호");
                    Edit_ComboBox.Items.Add("국제회의실");
                    Edit_ComboBox.Items.Add("대강의실");
                    Edit_ComboBox.Items.Add("전산교육실");
                    Edit_ComboBox.SelectedIndex = 0;

                    this.Edit_TextBox.Visible = false;
                    this.Edit_TextBox.ReadOnly = false;
                    this.Edit_DateTimePicker.Visible = false;
                    this.Label_DateTime.Visible = false;
                    this.Edit_ComboBox.Visible = true;
                    this.Edit_Button_Apply.Visible = true;
                }
                else
                {
                    // The remaining lecture columns are edited as plain text, starting from the
                    // cell's current value.
                    this.Edit_Button_Apply.Visible = true;
                    this.Edit_TextBox.Visible = true;
                    this.Edit_TextBox.ReadOnly = false;
                    this.Edit_TextBox.BackColor = Color.White;
                    this.Edit_TextBox.ForeColor = Color.Black;
                    this.Edit_DateTimePicker.Visible = false;
                    this.Label_DateTime.Visible = false;

                    Edit_TextBox.Text = value;
                    Edit_TextBox.TabIndex = 0;
                }
            } //일반적인 데이터 수정
            else
            {
                // Other types first try the cell as a date: text that Convert.ToDateTime accepts
                // gets the date picker, and a FormatException falls back to the text box.
                try
                {
                    DateTime date = Convert.ToDateTime(value);
                    this.Edit_TextBox.Visible = false;
                    this.Edit_ComboBox.Visible = false;
                    this.Edit_DateTimePicker.Visible = true;    //달력데이터인지 확인
                    this.Label_DateTime.Visible = true;

                    this.Edit_Button_Apply.Visible = true;

                    this.Edit_DateTimePicker.Value = date;
                }
                catch (FormatException)     //아니라면 그냥 텍스트
                {
                    this.Edit_Button_Apply.Visible = true;
                    this.Edit_TextBox.Visible = true;
                    this.Edit_TextBox.ReadOnly = false;
                    this.Edit_TextBox.BackColor = Color.White;
                    this.Edit_TextBox.ForeColor = Color.Black;
                    this.Edit_DateTimePicker.Visible = false;
                    this.Label_DateTime.Visible = false;

                    Edit_TextBox.Text = value;
                    Edit_TextBox.TabIndex = 0;

                    if(type != typeof(Hardware))
                    {
                        // For these types column 0 is locked: the text box shows a gray read-only
                        // notice and the Apply button is hidden.
                        if(nowSelectedCell.ColumnIndex == Target_DataGridView.Columns[0].Index)   //선택한 칸이 0번째일 시 식별 불가
                        {
                            this.Edit_TextBox.BackColor = Color.Gray;
                            this.Edit_TextBox.ForeColor = Color.White;
                            this.Edit_TextBox.Text = " ※ 수정할 수 없는 데이터입니다.";
                            this.Edit_TextBox.TabIndex = 1;
                            this.Edit_TextBox.ReadOnly = true;
                            this.Edit_Button_Apply.Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes without raising OnEditDataHandler, so the caller receives no result.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
