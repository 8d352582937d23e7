/*
 * A text box that turns typed shorthand into a date. On Enter or when focus leaves, ParseInput
 * tries several readings in order: a signed day offset from today, a day and month in the current
 * year, a week number, a week plus year, and then ordinary DateTime parsing. Each match goes
 * through ApplyDate, which rewrites Text as a short date, stores it and raises DateChanged. Text
 * that fits none of these turns red, and a right-click calendar popup feeds the picked day into
 * the same ApplyDate path.
 */
using App.Archiving;
using App.Text;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AddressEditor
{
    public class DateEdit : CustomTextBox
    {
        private bool _allowNull = false;

        public event EventHandler DateChanged;

        [Category("Date Edit")]
        [DefaultValue(false)]
        public bool AllowNull { get => _allowNull; set => _allowNull = value; }

        private DateTime _value;
        [Category("Date Edit")]
        public DateTime Value
        {
            get
            {
                // Text is parsed again on every get, so the value reflects typed but not yet
                // parsed text. Empty or unparsable text yields DateTime.MinValue because TryParse
                // resets the out value.
                DateTime.TryParse(this.Text, out _value);
                return _value;
            }
            set
            {
                _value = value;
                this.Text = _value.ToShortDateString();
            }
        }

        public DateEdit()
        {
            this.KeyUp += DateEdit_KeyUp;
            this.Leave += DateEdit_Leave;
            this.MouseDown += DateEdit_MouseDown;
        }

        private void DateEdit_Leave(object sender, EventArgs e)
        {
            ParseInput();
        }

        private void DateEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ParseInput();
        }

        private void DateEdit_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right-click builds a new borderless, topmost popup holding one
                // MonthCalendar, preset to the current text when it parses.
                Form popup;

                popup = new Form();
                popup.FormBorderStyle = FormBorderStyle.None;          // без рамки
                popup.StartPosition = FormStartPosition.Manual;        // позиционируем сами
                popup.ShowInTaskbar = false;                           // скрыть из taskbar
                popup.TopMost = true;                                   // поверх всех окон

                MonthCalendar calendar = new MonthCalendar();
                calendar.MaxSelectionCount = 1;

                if (DateTime.TryParse(this.Text, out DateTime date))
                    calendar.SetDate(date);

                calendar.DateSelected += (s, args) =>
                {
                    // Обрабатываем выбранную дату
                    ApplyDate(args.Start);
                    popup.Close();
                };

                popup.Controls.Add(calendar);
                popup.AutoSize = true;

                // Позиционируем под контроллом
                Point pos = this.PointToScreen(new Point(0, this.Height));
                popup.Location = pos;

                // Закрываем по клику вне пояснения
                popup.Deactivate += (s, ea) => popup.Close();

                popup.Show();
            }
        }

        private void ParseInput()
        {
            string input = Text.Trim();

            if (string.IsNullOrEmpty(input))
            {
                // Text is set directly here, so DateChanged is not raised and a red fore color is
                // not reset.
                if (!_allowNull)
                    Text = DateTime.Now.ToShortDateString();
            }
            else
            if (Regex.IsMatch(input, StringTable.PatternTagOffsetSigned()))
            {
                // The whole text is read as a signed day count added to today; a value of -2, for
                // instance, gives the day before yesterday.
                int offset = int.Parse(input);
                DateTime result = DateTime.Now.AddDays(offset);
                ApplyDate(result);
            }
            else
            {
                if (Regex.IsMatch(input, StringTable.PatternPrettyDate()))
                {
                    // Text starting 0503 gives day 5, month 3 of the current year. If the
                    // assembled string fails to parse, control falls through to the week checks
                    // instead of returning.
                    int day = int.Parse(input.Substring(0, 2));
                    int month = int.Parse(input.Substring(2, 2));
                    if (DateTime.TryParse(String.Format(StringTable.FormatDateLong(), day, month, DateTime.Now.Year), out DateTime result))
                    {
                        ApplyDate(result);
                        return;
                    }
                }

                if (Regex.IsMatch(input, StringTable.PatternCompactWeek()))
                {
                    int week = int.Parse(input.Substring(1));
                    DateTime result = FirstDayOfIsoWeek(DateTime.Now.Year, week);
                    ApplyDate(result);
                }
                else
                if (Regex.IsMatch(input, StringTable.PatternCompactYear()))
                {
                    // Characters 1–2 hold the week and the rest hold the year; years below 100 get
                    // 2000 added.
                    int week = int.Parse(input.Substring(1, 2));
                    int year = int.Parse(input.Substring(3));
                    if (year < 100) year += 2000;
                    DateTime result = FirstDayOfIsoWeek(year, week);
                    ApplyDate(result);
                }
                else
                if (DateTime.TryParse(input, out DateTime result))
                {
                    // Reached only after every shorthand check fails; text that is rejected here
                    // too is colored red until a later ApplyDate resets it.
                    ApplyDate(result);
                }
                else
                    ForeColor = Color.Red;
            }
        }


        /// <summary>
        /// Steps back from 4 January to the Monday of its week, then forward whole weeks. For
        /// example, if 4 January is a Thursday (4) it goes back 3 days, and week 3 adds 14 more;
        /// week 0 lands in the previous year.
        /// </summary>
        private DateTime FirstDayOfIsoWeek(int year, int week)
        {
            var jan4 = new DateTime(year, 1, 4); // 4. Januar ist immer in KW1 nach ISO
            int dayOfWeek = (int)jan4.DayOfWeek;
            if (dayOfWeek == 0) dayOfWeek = 7; // Sonntag = 7
            return jan4.AddDays(1 - dayOfWeek).AddDays((week - 1) * 7);
        }


        /// <summary>
        /// Text is updated before _value and DateChanged fires last, so handlers reading Text or
        /// Value see the new date.
        /// </summary>
        private void ApplyDate(DateTime dateTime)
        {
            ResetForeColor();
            Text = dateTime.ToShortDateString();
            _value = dateTime;

            DateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
