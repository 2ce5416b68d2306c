/*
 * Each test opens a form through Open, fills controls by name through Get and Choose, and clicks a
 * button through Click. It then checks both the message box texts and the rows that Rows reads
 * back from Virgo. Answer makes clicks testable: a timer answers every box a click raises and
 * collects its text, so a test compares the whole sequence, joined by "; ", with what a user would
 * see. Rows also seeds data directly, as AddGuest does. Because all tests share one database,
 * counts are compared with totals read at that time, not with fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace Tests
{
    /// <summary>
    /// The Windows Forms program driven as a user does, against the SQL Server stand-in (run
    /// through stubs/with-sqlserver.sh). Each test uses guest numbers and rooms of its own.
    /// </summary>
    public static class FormTests
    {
        const string ConnectionString = "Data Source =.; Initial Catalog = Virgo; Integrated Security = SSPI";

        // Runs what the user does and answers every message box it opens, in order; returns
        // their texts. Message boxes are modal forms, so a timer in their loop answers them.
        static List<string> Answer(Action action, DialogResult reply = DialogResult.OK)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            // This Windows Forms timer ticks on the UI thread only while a message loop runs,
            // which is why the modal boxes' own loops drive it; leaving the using block stops it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The list is copied because answering a box closes it, which would change
                    // OpenForms during enumeration.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // A box can stay in OpenForms for a few ticks after it is answered, so the
                        // set keeps each text from being recorded twice.
                        if (!answered.Add(box)) continue;
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = reply;
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        static T Open<T>() where T : Form, new()
        {
            var form = new T();
            // Any message box while the form loads, such as a database error, fails the test and
            // shows its text.
            Check.Equal("", string.Join("; ", Answer(form.Show)));
            return form;
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too, and Single demands exactly one control with that
            // name, so a renamed or duplicated control fails here.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Choose(Form form, string comboBox, params string[] items)
        {
            foreach (var item in items)
            {
                var box = Get<ComboBox>(form, comboBox);
                Check.True(box.Items.Contains(item), item + " is not offered in " + comboBox);
                box.SelectedItem = item;
                // Chains the cascading boxes: Choose(form, "cboBuildArea", "East", "2", "201")
                // sets area East in cboBuildArea, 2 in cboBuildNo and 201 in cboDormNo. Each
                // Contains check runs after the previous choice, so it sees whatever that choice
                // left in the box.
                comboBox = comboBox == "cboBuildArea" ? "cboBuildNo" : "cboDormNo";
            }
        }

        static string Click(Form form, string button, DialogResult reply = DialogResult.OK)
        {
            return string.Join("; ", Answer(Get<Button>(form, button).PerformClick, reply));
        }

        static List<string> Rows(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                // Values bind by position to @p0, @p1 and so on, matching the placeholders in the
                // SQL passed in.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                var rows = new List<string>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
                }
                return rows;
            }
        }

        static void AddGuest(string stuNo, params object[] room)
        {
            Rows("insert into DB_StuInfo(stuNo, stuName, stuSex, stuTime, stuDepart, stuPro, stuElse) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                stuNo, "客" + stuNo, "女", new DateTime(2026, 12, 16).ToShortDateString(), "QQ", "139", "");
            if (room.Length > 0)
                Rows("insert into DB_DormRegister(stuNo, buildArea, buildNo, dormNo) values(@p0, @p1, @p2, @p3)", stuNo, room[0], room[1], room[2]);
        }

        static string Register(string stuNo, string stuName)
        {
            using (var form = Open<InfoRegister>())
            {
                Get<TextBox>(form, "txtStuNo").Text = stuNo;
                Get<TextBox>(form, "txtStuName").Text = stuName;
                Get<ComboBox>(form, "cboStuSex").SelectedItem = "男";
                Get<DateTimePicker>(form, "dtpStuTime").Value = new DateTime(2026, 12, 16);
                Get<TextBox>(form, "lianxi").Text = "微信 li";
                Get<TextBox>(form, "dianhua").Text = "13800000000";
                Get<TextBox>(form, "txtStuElse").Text = "常客";
                // Returns the texts of all boxes raised by btnEnter; the form is disposed
                // afterwards, so each Register opens a fresh one.
                return Click(form, "btnEnter");
            }
        }

        static List<string> Items(ListView list)
        {
            // The first subitem is the item's own text, giving strings such as
            // "D100|客D100|女|QQ|139".
            return list.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
        }

        public static void MainWindowOpensEachFormFromItsMenu()
        {
            using (var main = new MainForm())
            {
                main.Show();
                var forms = new Dictionary<string, Type> {
                    { "客户登记", typeof(InfoRegister) }, { "入住登记", typeof(DormRegister) }, { "客户查询", typeof(InfoSearch) },
                    { "客房报修", typeof(DormRepair) }, { "违规登记", typeof(DormFouls) } };
                foreach (var menu in forms)
                {
                    var item = main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == menu.Key);
                    Check.Equal("", string.Join("; ", Answer(item.PerformClick)));
                    // The newest form comes last, and closing it before the next menu keeps that
                    // true.
                    var opened = Application.OpenForms.Cast<Form>().Last();
                    Check.Equal(menu.Value, opened.GetType());
                    opened.Close();
                }
            }
        }

        public static void InfoRegisterStoresAGuest()
        {
            Check.Equal("添加记录成功！", Register("R100", "李雷"));
            Check.Equal("R100|李雷|男|微信 li|13800000000|常客",
                Rows("select stuNo, stuName, stuSex, stuDepart, stuPro, stuElse from DB_StuInfo where stuNo = @p0", "R100").Single());
        }

        public static void DormRegisterGivesAFreeBedUntilTheRoomIsFull()
        {
            AddGuest("D100");
            AddGuest("D101");
            using (var form = Open<DormRegister>())
            {
                var guests = Get<ListView>(form, "lvDormRegister");
                Check.True(Items(guests).Contains("D100|客D100|女|QQ|139"), "D100 is not listed");
                guests.Items.Cast<ListViewItem>().Single(i => i.Text == "D100").Selected = true;
                Choose(form, "cboBuildArea", "East", "2", "201");
                // Room 201 shows one bed left before D100 is placed; afterwards it is not offered
                // to D101, so that one bed was the last.
                Check.Equal("1", Get<Label>(form, "dLblBenNumLeft").Text);
                Check.Equal("您确定该顾客入住该客房吗？; 该顾客信息登记成功！", Click(form, "btnEnter"));
                Check.Equal("D100|East|2|201", Rows("select stuNo, buildArea, buildNo, dormNo from DB_DormRegister where stuNo = @p0", "D100").Single());
                Check.True(!Items(guests).Any(i => i.StartsWith("D100|")), "D100 is still listed");

                guests.Items.Cast<ListViewItem>().Single(i => i.Text == "D101").Selected = true;
                Choose(form, "cboBuildArea", "East", "2");
                Check.True(!Get<ComboBox>(form, "cboDormNo").Items.Contains("201"), "the full room 201 is offered");
            }
        }

        public static void InfoSearchListsGuestsWithRoomsAndQueriesOneRoom()
        {
            AddGuest("S100", "West", 1, 101);
            AddGuest("S101", "West", 1, 102);
            // Counts every guest with a room in the shared database, other tests' rows included,
            // which is why the list is compared with this number.
            int all = Rows("select a.stuNo from DB_StuInfo a, DB_DormRegister b where a.stuNo = b.stuNo").Count;
            using (var form = Open<InfoSearch>())
            {
                var list = Get<ListView>(form, "lvStuInfoSearch");
                // The fields are area, building, room, then the guest; the empty last field is the
                // stuElse "" stored by AddGuest.
                Check.True(Items(list).Contains("West|1|101|S100|客S100|女|2026-12-16|QQ|139|"), "S100 is not listed with its date");
                Check.Equal(all, list.Items.Count);
                Get<ComboBox>(form, "dCboBuildArea").SelectedItem = "West";
                Get<ComboBox>(form, "dCboBuildNo").SelectedItem = "1";
                Get<ComboBox>(form, "dCboDormNo").SelectedItem = "101";
                Check.Equal("", Click(form, "btnQuery"));
                Check.True(Items(list).All(i => i.StartsWith("West|1|101|")) && Items(list).Any(i => i.Contains("|S100|")), "the query listed " + string.Join(", ", Items(list)));
                Check.Equal("", Click(form, "btnRefresh"));
                Check.Equal(all, list.Items.Count);
            }
        }

        public static void DormRepairStoresARequest()
        {
            using (var form = Open<DormRepair>())
            {
                Choose(form, "cboBuildArea", "West", "1", "102");
                Get<TextBox>(form, "txtDormJob").Text = "水龙头漏水 R1";
                Check.Equal("添加记录成功！", Click(form, "btnAdd"));
            }
            Check.Equal("West|1|102", Rows("select buildArea, buildNo, dormNo from DB_DormRepair where dormJob = @p0", "水龙头漏水 R1").Single());
        }

        public static void DormFoulsStoresARecord()
        {
            using (var form = Open<DormFouls>())
            {
                Choose(form, "cboBuildArea", "East", "1", "102");
                Get<TextBox>(form, "txtDormMsg").Text = "深夜喧哗 F1";
                Check.Equal("添加记录成功！", Click(form, "btnAdd"));
            }
            Check.Equal("East|1|102", Rows("select buildArea, buildNo, dormNo from DB_DormDes where dormMsg = @p0", "深夜喧哗 F1").Single());
        }

        public static void EmptyRequiredFieldsAndACancelStoreNothing()
        {
            // Joins the four table counts into one string, so any row left behind in any table
            // changes it.
            Func<string> counts = () => string.Join(",", new[] { "DB_StuInfo", "DB_DormRegister", "DB_DormRepair", "DB_DormDes" }
                .Select(table => Rows("select count(*) from " + table).Single()));
            string before = counts();
            using (var form = Open<InfoRegister>())
                Check.Equal("请输入该顾客编号！", Click(form, "btnEnter"));
            using (var form = Open<DormRegister>())
                Check.Equal("请选择要为其分配客房的顾客信息！", Click(form, "btnEnter"));
            using (var form = Open<InfoSearch>())
                Check.Equal("请选择查询的地理区域！", Click(form, "btnQuery"));
            using (var form = Open<DormRepair>())
            {
                Choose(form, "cboBuildArea", "East", "1", "101");
                Check.Equal("请记录报修信息！", Click(form, "btnAdd"));
            }
            using (var form = Open<DormFouls>())
            {
                Choose(form, "cboBuildArea", "East", "1", "101");
                Check.Equal("请记录违规信息！", Click(form, "btnAdd"));
            }
            AddGuest("C100");
            using (var form = Open<DormRegister>())
            {
                Get<ListView>(form, "lvDormRegister").Items.Cast<ListViewItem>().Single(i => i.Text == "C100").Selected = true;
                Choose(form, "cboBuildArea", "East", "1", "101");
                // Cancel on the confirmation means only the question appears, with no success
                // message and no row.
                Check.Equal("您确定该顾客入住该客房吗？", Click(form, "btnEnter", DialogResult.Cancel));
            }
            // Removes the guest added above, so DB_StuInfo's count matches the one read before.
            Rows("delete from DB_StuInfo where stuNo = @p0", "C100");
            Check.Equal(before, counts());
        }

        public static void ASecondGuestWithTheSameNumberIsRefused()
        {
            Check.Equal("添加记录成功！", Register("R200", "韩梅梅"));
            // The repeated number gives two boxes: first the database error, carrying SQLite's
            // UNIQUE message, then the failure notice; the first guest's name stays stored.
            var messages = Register("R200", "王五").Split(new[] { "; " }, StringSplitOptions.None);
            Check.Equal(2, messages.Length);
            Check.True(messages[0].Contains("UNIQUE"), "the database error is not shown: " + messages[0]);
            Check.Equal("添加记录失败！", messages[1]);
            Check.Equal("韩梅梅", Rows("select stuName from DB_StuInfo where stuNo = @p0", "R200").Single());
        }
    }
}
