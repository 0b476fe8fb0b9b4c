/*
 * Runs a calculator whose state lives in two controls: the expression box textBox_shiki, which
 * collects typed digits and operators, and the display label Label_Kekka, which shows the current
 * number or running total. Digit, point and operator handlers update both. Each operator first
 * folds the display value into dNum_Pool through Num_PoolMethod, using the operator still pending
 * in mType, while equals re-parses the whole expression with Tokenize and ApplyOperator. Both
 * paths work strictly left to right, with no operator precedence. The flags Label_overwrite,
 * Enzanshi_flg, Num_Dot and Edit_flg decide whether the next key starts a number, extends one, or
 * is ignored while the expression box is being edited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Text.Json;

namespace Dentaku
{
    /// <summary>
    /// 電卓画面
    /// </summary>
    public partial class FormDentaku : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Button_7;
        private System.Windows.Forms.Button Button_8;
        private System.Windows.Forms.Button Button_9;
        private System.Windows.Forms.Button Button_4;
        private System.Windows.Forms.Button Button_5;
        private System.Windows.Forms.Button Button_6;
        private System.Windows.Forms.Button Button_3;
        private System.Windows.Forms.Button Button_2;
        private System.Windows.Forms.Button Button_1;
        private System.Windows.Forms.Button Button_Piriodo;
        private System.Windows.Forms.Button Button_00;
        private System.Windows.Forms.Button Button_0;
        private System.Windows.Forms.Button Button_Maisasu;
        private System.Windows.Forms.Button Button_Kakeru;
        private System.Windows.Forms.Button Button_Pulus;
        private System.Windows.Forms.Button Button_Equal;
        private System.Windows.Forms.Button Button_C;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Label_Kekka;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox_shiki;
        private System.Windows.Forms.Button button_Dev;
        private System.Windows.Forms.Button Button_Memory;
        private System.Windows.Forms.Button button_ReadMemory;
        private System.Windows.Forms.Button button_ClearMemory;
        private System.Windows.Forms.Button Button_Pasento;
        private System.Windows.Forms.Button button_MemoryMainus;
        private System.Windows.Forms.TextBox textBox_Memory;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_CE;
        private ToolTip toolTip1;
        /// <summary>
        /// Operator waiting to be applied by Num_PoolMethod. NON means no operator is pending, as
        /// at start or after equals. PERCENT is set only for the duration of one Num_PoolMethod
        /// call.
        /// </summary>
        private enum MarksType {
            NON,
            PLUS,    
            MINUS,   
            MULTIPLIED,
            DEVIDED,
            PERCENT
        };
        /// <summary>
        /// When true, the next digit replaces the display instead of extending it. Operators,
        /// equals and clears set it; the first digit or point of a number clears it.
        /// </summary>
        private bool Label_overwrite = true;    //クリアしたとき数字を入力する場合にlabel1をクリアして新しい番号を表示する
        public string strVersion;
        
        /// <summary>
        /// Set by the point button so a number gets at most one point. Backspace recomputes it from
        /// the display.
        /// </summary>
        private bool Num_Dot;               //「・」を入力するとTrue
        /// <summary>
        /// Scratch target for parsing the display text in Num_PoolMethod.
        /// </summary>
        private double dNum;                //数字の入力された時にとりあえず入れておく変数
        private double dNum_Pool;           //+が押された段階での合計を計算する為のプール変数
        /// <summary>
        /// Mirrors focus on the expression box through its Enter and Leave handlers. While it is
        /// true, digits, operators, point and equals do nothing.
        /// </summary>
        private bool Edit_flg;              //textBox_shikiの編集が可能な時はtrueになる
        /// <summary>
        /// True right after an operator button. It stops Num_PoolMethod from folding the same
        /// number twice, and it makes a following minus start a negative number. Digits reset it.
        /// </summary>
        private bool Enzanshi_flg;          //ボタンを押された段階でその処理を行う為のフラグ
        private MarksType mType;            //記号ボタンを押された段階で現在の記号の種類を表示する

        /// <summary>
        /// Memory register. M+, M- and RM use it, and textBox_Memory shows it.
        /// </summary>
        private double Memory_Num;

        private Dentaku.Options Options;
        /// <summary>
        /// Number of decimal places, 0 to 10, chosen from the context menu. Non-integer results are
        /// rounded and formatted to this many places.
        /// </summary>
        private int After_decimal;
        /// <summary>
        /// Always-on-top setting. It is toggled from the context menu, applied when the form is
        /// shown, and saved on close.
        /// </summary>
        private bool Saizenmen_Flag;

        public FormDentaku() {
            InitializeComponent();
            // The version text carries the executable's last write time, and About shows it.
            DateTime time_exe = File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location);
            strVersion = "Ver 01.01 (" + time_exe.ToString("yyyy/MM/dd HH:mm:ss") + ")";

            // Saved settings supply the window position, the decimal places and the always-on-top
            // flag. FormDentaku_FormClosed writes the same three values back.
            Options = Options.Load();
            Location = Options.WindowLocation;
            After_decimal = Options.After_decimal;
            Saizenmen_Flag = Options.Saizenmen_Flag;

            ContextMenuStrip cMenu = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = "小数点以下桁数";
            item.ToolTipText = "小数点以下の桁数を指定します。";
         
            // Builds one submenu item per decimal-place choice, 0 through 10. The item text is
            // parsed back into After_decimal when clicked.
            for (int i = 0; i <= 10; i++)
            {
                ToolStripMenuItem childItem = new ToolStripMenuItem();
                childItem.Text = i.ToString();
                childItem.Click += new EventHandler(ContextMenu_Click);
                childItem.CheckOnClick = true;
                // Pre-checks the item that matches the loaded setting.
                if (i == After_decimal) childItem.Checked = true;
                item.DropDownItems.Add(childItem);
            }        
            cMenu.Items.Add(item);

            ToolStripMenuItem item2 = new ToolStripMenuItem();
            item2.Text = "常に前面に表示";
            item2.ToolTipText = "常に前面に表示します。";
            item2.Click += new EventHandler(ContextMenu_Zenmen_Click);
            item2.CheckOnClick = true;
            // The check mark starts equal to Saizenmen_Flag, and CheckOnClick toggles it together
            // with the flag in ContextMenu_Zenmen_Click, so the two stay in step.
            item2.Checked = Saizenmen_Flag;
            cMenu.Items.Add(item2);

            ToolStripMenuItem item3 = new ToolStripMenuItem();
            item3.Text = "About...";
            item3.ToolTipText = "About...";
            item3.Click += new System.EventHandler(ContextMenu_About_Click);
            cMenu.Items.Add(item3);

            ToolStripMenuItem item4 = new ToolStripMenuItem();
            item4.Text = "終了";
            item4.ToolTipText = "終了";
            item4.Click += new EventHandler(ContextMenu_End_Click);
            cMenu.Items.Add(item4);

            // The menu is attached to the form itself, so a right click on the form opens it.
            ContextMenuStrip = cMenu;
        }

        /// <summary>
        /// イベント用メソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDentaku_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's sample text in the expression and memory boxes with an empty
            // expression and a zero memory.
            textBox_shiki.Text = "";
            Enzanshi_flg = false;
            Edit_flg = false;
            Memory_Num = 0;
            textBox_Memory.Text = "0";
            this.KeyPreview = true;
        }

        private void FormDentaku_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Persists the current position and settings so the next start restores them.
            Options.WindowLocation = Location;
            Options.After_decimal = After_decimal;
            Options.Saizenmen_Flag = Saizenmen_Flag;
            Options.Save();
        }

        private void ContextMenu_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled this item. The steps below uncheck every item in
            // the same dropdown and re-check this one, so exactly one place count stays checked,
            // even when the checked item is clicked again.
            var toolMenu = (ToolStripMenuItem)sender;
            if(int.TryParse(toolMenu.Text,out var value)){
                After_decimal = value;
            }          
            foreach (var item in toolMenu.Owner.Items) {
                if (item is ToolStripMenuItem myItem) {
                    myItem.Checked = false;
                }
            }
            toolMenu.Checked = true;
        }

        private async void ContextMenu_Zenmen_Click(object sender, EventArgs e)
        {
            // Turning the setting on clears TopMost, waits 50 ms on the UI thread, then sets it
            // again and activates the window. Turning it off only clears TopMost.
            Saizenmen_Flag = !Saizenmen_Flag;

            if (Saizenmen_Flag) {
                this.TopMost = false;
                await System.Threading.Tasks.Task.Delay(50);
                this.TopMost = true;
                this.Activate();
            }
            else {
                this.TopMost = false;
            }
        }

        private async void ContextMenu_About_Click(object sender, EventArgs e)
        {
            // The dialog is modal to this form and is disposed when it closes.
            using (var about = new About(strVersion)) { about.ShowDialog(this); }
        }
        private async void ContextMenu_End_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 入力処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void number_Click(object sender, System.EventArgs e)
        {
            // Keyboard digits also reach this method, through FormDentaku_KeyDown and FindButton.
            // The button's Tag holds the text to add, so "00" appends two zeros: a display of "5"
            // becomes "500".
            if (Edit_flg) return;   //式を編集できるとき

            Enzanshi_flg = false;
            System.Windows.Forms.Button b = (System.Windows.Forms.Button)sender;
            // A fresh number replaces the display. It also clears the expression when no operator
            // is pending, so a digit after equals starts a new calculation, while a digit after
            // "12+" continues it as "12+3".
            if (Label_overwrite)
            {
                if (mType == MarksType.NON) textBox_shiki.Text = "";   //＝の後の最初の数字で新しい式を始める
                Label_Kekka.Text = b.Tag.ToString();
                textBox_shiki.Text += b.Tag.ToString();
                Label_overwrite = false;
            }
            else
            {
                Label_Kekka.Text += b.Tag.ToString();
                textBox_shiki.Text += b.Tag.ToString();
            }
            // Focus is put back on the equals button after each key so Enter evaluates.
            Button_Equal.Focus();
        }

        /// <summary>
        /// 全部クリアして数字表示ラベルに'0'を表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_C_Click(object sender, System.EventArgs e)
        {
            // Clears the expression, the display and the running total, but leaves the memory
            // alone. button_CE_Click does the same and also clears memory.
            Enzanshi_flg = false;
            Edit_flg = false;
            Label_Kekka.Text = "0";
            textBox_shiki.Text = "";
            dNum_Pool = 0;
            Label_overwrite = true;
            Num_Dot = false;
            Button_Equal.Focus();
        }

        /// <summary>
        /// 足し算ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Pulus_Click(object sender, System.EventArgs e)
        {
            // An operator needs something before it. After the fold, a trailing operator is
            // replaced rather than doubled, so pressing + then * turns "12+" into "12*".
            if(textBox_shiki.Text == "") return;  //最初の入力でこの処理を通過しない

            if (!Edit_flg)
            {
                Num_Dot = false;
                Label_overwrite = true;
                // Folds the number just entered using the previous operator. Trace: "12" with no
                // operator sets the pool to 12; then "3" and + makes the pool and display 15.
                Num_PoolMethod();
                mType = MarksType.PLUS;//加算
                Enzanshi_flg = true;

                if(textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "+" | 
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "-" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "*" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "/" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "%"
                ){
                    textBox_shiki.Text = textBox_shiki.Text.Substring(0,textBox_shiki.Text.Length - 1) + "+";
                }else{
                    textBox_shiki.Text += "+";
                }
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// 割算ボタンを押したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Dev_Click(object sender, System.EventArgs e)
        {
            // Same pattern as Button_Pulus_Click. A divisor of zero yields a double infinity or
            // NaN rather than an exception.
            if (textBox_shiki.Text == "") return;  //最初の入力でこの処理を通過しない
  
            if (!Edit_flg)
            {
                Num_Dot = false;
                Label_overwrite = true;
                Num_PoolMethod();
                mType = MarksType.DEVIDED;//割算
                Enzanshi_flg = true;

                if(textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "+" | 
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "-" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "*" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "/" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "%"
                ){
                    textBox_shiki.Text = textBox_shiki.Text.Substring(0,textBox_shiki.Text.Length - 1) + "/";
                }else{
                    textBox_shiki.Text += "/";
                }
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// 掛算ボタンをして時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Kakeru_Click(object sender, System.EventArgs e)
        {
            // Same pattern as Button_Pulus_Click. Because folding runs left to right, "12+3*2"
            // shows 15 after the * press and 30 after the next operator.
            if (textBox_shiki.Text == "") return;  //最初の入力でこの処理を通過しない
  
            if (!Edit_flg)
            {
                Num_Dot = false;
                Label_overwrite = true;
                Num_PoolMethod();
                mType = MarksType.MULTIPLIED;//掛算
                Enzanshi_flg = true;
        
                if(textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "+" | 
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "-" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "*" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "/" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "%"
                ){
                    textBox_shiki.Text = textBox_shiki.Text.Substring(0,textBox_shiki.Text.Length - 1) + "*";
                }else{
                    textBox_shiki.Text += "*";
                }
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// 引き算ボタンをして時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Maisasu_Click(object sender, System.EventArgs e)
        {
            if (textBox_shiki.Text == "") return;  //最初の入力でこの処理を通過しない
  
            if (!Edit_flg)
            {
                Num_Dot = false;
                Label_overwrite = true;
                
                // A minus here is read as a sign, not subtraction. That happens when the display
                // is "0" or empty, or right after another operator. The display becomes "-" and
                // the next digits append to it. For example, "5*" then minus then 3 gives "5*-3",
                // and Tokenize reads that as -3.
                if(Label_Kekka.Text == "0" || Label_Kekka.Text == "" || textBox_shiki.Text == "" || Enzanshi_flg){
                    Label_Kekka.Text = "-";
                    textBox_shiki.Text += "-";
                    Enzanshi_flg = false;
                    Label_overwrite = false;
                    Button_Equal.Focus();
                    return;
                }

                // Otherwise minus behaves like the other operators: it folds the display, stores
                // MINUS and replaces any trailing operator.
                Num_PoolMethod();
                mType = MarksType.MINUS;//引算
                Enzanshi_flg = true;

                if(textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "+" | 
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "-" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "*" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "/" |
                    textBox_shiki.Text.Substring(textBox_shiki.Text.Length - 1,1) == "%"
                ){
                    textBox_shiki.Text = textBox_shiki.Text.Substring(0,textBox_shiki.Text.Length - 1) + "-";
                }else{
                    textBox_shiki.Text += "-";
                }
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// パーセントの算出を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Pasento_Click(object sender, System.EventArgs e)
        {
            if (textBox_shiki.Text == "") return;  //最初の入力でこの処理を通過しない
  
            if (!Edit_flg)
            {
                Num_Dot = false;
                Label_overwrite = true;
                // mType is set before Num_PoolMethod, so percent is applied to the number on
                // display, not the operator pressed earlier. The expression line then holds the
                // result, which later operators and equals work on, as after equals.
                mType = MarksType.PERCENT;//パーセント
                // Trace with two decimal places: "200+50" then % sets the pool to 0.5, and the
                // display and expression both become "0.50". The earlier 200 is no longer part of
                // either. If an operator was just pressed, Num_PoolMethod returns at once and the
                // display text is copied unchanged.
                Num_PoolMethod();
                mType = MarksType.NON;
                Enzanshi_flg = false;
                // The expression is replaced by the display text, which may start with "-".
                // Tokenize accepts that leading minus as a sign.
                textBox_shiki.Text = Label_Kekka.Text;
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// 小数点（.）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Piriodo_Click(object sender, System.EventArgs e)
        {
            // Only one decimal point is allowed per number. Operator buttons and equals reset
            // Num_Dot for the next number. A point that starts a number shows "0.", and after
            // equals it starts a new expression, as a digit does.
            if ((!Num_Dot && !Edit_flg))
            {
                // Mirrors number_Click: a point after equals starts a new expression.
                if (Label_overwrite && mType == MarksType.NON) textBox_shiki.Text = "";
                // The display shows "0." for a leading point, while the expression only gets ".".
                Label_Kekka.Text = (Label_overwrite ? "0" : Label_Kekka.Text) + ".";
                Num_Dot = true;
                Label_overwrite = false;
                textBox_shiki.Text += ".";
                Button_Equal.Focus();
            }
        }

        /// <summary>
        /// ＝ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Equal_Click(object sender, System.EventArgs e)
        {
            if(Edit_flg) return;  //直接入力の式が編集できるときはイベントを破棄

            // An empty expression skips evaluation, but the flags below are still reset.
            if(textBox_shiki.Text != ""){  //最初の入力では計算しない
                // Tokenize always returns an odd count in the form number, operator, number, and
                // so on, so tokens[i + 1] exists on every pass. Trace: "12+3*2" gives
                // [12,+,3,*,2], which evaluates as 15 and then 30.
                var tokens = Tokenize(textBox_shiki.Text); 
                if (!double.TryParse(tokens[0], out double left))
                    return;

                // If any number token fails to parse, such as the empty token after a trailing
                // "12+", the method returns early. The display and all flags are then left as they
                // were.
                for (int i = 1; i < tokens.Count; i += 2)
                {
                    string op = tokens[i];

                    if (double.TryParse(tokens[i + 1], out double right))
                    {
                        left = ApplyOperator(left, op, right);
                    }
                    else
                    {
                        return;
                    }
                }

                // Whole results show no decimals. Others use fixed-point format with After_decimal
                // places: 10/4 with two places shows "2.50".
                if (left % 1 == 0){
                    Label_Kekka.Text = left.ToString("F0");
                }else{
                    dNum_Pool = Math.Round(dNum_Pool, After_decimal, MidpointRounding.AwayFromZero);    
                    Label_Kekka.Text = left.ToString("F" + After_decimal.ToString());
                }
            }

            // The expression is kept, so an operator pressed next continues from it. A digit
            // pressed next starts over, because mType is NON and Label_overwrite is true.
            mType = MarksType.NON;      //記号を表すEnumをリセット
            Enzanshi_flg = false;       //演算子のフラグをリセット
            Num_Dot = false;            //少数点フラグをリセット
            Label_overwrite = true;     //演算子を押した後空になったラベルに次の数値を表示させる為(空の状態ではnullとなるのでstringで扱うよりboolで扱う方が楽)
            Button_Equal.Focus();
        }

        /// <summary>
        /// 数字の計算を行うメソッド
        /// </summary>
        private void Num_PoolMethod()
        {
         if (Enzanshi_flg) return;   //数式入力の残骸演算子がある場合は処理を抜ける

            // The pending operator in mType is applied to the running total, and the total goes
            // back to the display. The operator just pressed is stored only after this call
            // returns. A display of a lone minus sign holds no number yet and is left alone too.
            if (!double.TryParse(Label_Kekka.Text, out dNum)) return;
            // Uses the display value, so the running total tracks what is shown. Trace with two
            // places: 10 then / then 3 then * stores 3.33 and shows "3.33". Equals on "10/3*3"
            // then recomputes from the raw expression and shows 10.
            switch (mType)
            {
                case MarksType.NON:             //System.Windows.Forms.Buttonクリアしてすぐにkeyボタンを押した時か最初の入力のされた時
                    dNum_Pool = dNum;                     //numの数値を入れておく
                    break;
                case MarksType.PLUS:            //足し算実行
                    dNum_Pool += dNum;
                    break;
                case MarksType.MINUS:           //引き算実行
                    dNum_Pool -= dNum;
                    break;
                case MarksType.MULTIPLIED:      //掛け算実行
                    dNum_Pool *= dNum;
                    break;
                case MarksType.DEVIDED:         //割り算実行
                    dNum_Pool /= dNum;
                    break;
                // Percent ignores the running total and turns the displayed number into its
                // hundredth.
                case MarksType.PERCENT:
                    dNum_Pool = dNum * 0.01;
                    break;
                default:
                    break;
            }
            // The pool is stored rounded, so later folds start from the rounded value.
            if (dNum_Pool % 1 == 0){
                Label_Kekka.Text = dNum_Pool.ToString("F0");
            }else{
                dNum_Pool = Math.Round(dNum_Pool, After_decimal, MidpointRounding.AwayFromZero);    
                Label_Kekka.Text = dNum_Pool.ToString("F" + After_decimal.ToString());
            }
        }

        private void FormDentaku_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview sends keys here before the focused control. Enter triggers equals, and
            // the method returns before the switch below.
            if (e.KeyCode == Keys.Enter){
                Button_Equal.PerformClick();  
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            // Keys.D0 through Keys.D9 share their codes with the characters '0' to '9', so the key
            // value cast to char is the digit. number_Click is called directly with the button
            // whose Tag matches.
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9){
                string keyText = ((char)e.KeyValue).ToString();
                number_Click(FindButton(keyText), EventArgs.Empty);
                e.Handled = true;
            }else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9){
                // Numpad keys are mapped to a digit by their offset from Keys.NumPad0.
                string keyText = ((int)e.KeyCode - (int)Keys.NumPad0).ToString();
                number_Click(FindButton(keyText), EventArgs.Empty);
                e.Handled = true;
            }

            // Both the numpad point and the main-keyboard period enter a decimal point.
            if(e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod){
                Button_Piriodo.PerformClick();
                e.Handled = true;
            }

            // Only the numpad operator keys are mapped. End clears, PageDown clears with memory,
            // and F2 focuses the expression box for editing.
            switch(e.KeyCode){
                case Keys.Divide:
                    button_Dev.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.Multiply:
                    Button_Kakeru.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.Add:
                    Button_Pulus.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.Subtract:
                    Button_Maisasu.PerformClick();
                    e.Handled = true;
                    break;
                
                case Keys.Enter:
                    Button_Equal.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.End:
                    Button_C.PerformClick();
                    e.Handled = true;
                    break;
                
                case Keys.PageDown:
                    button_CE.PerformClick();
                    e.Handled = true;
                    break;

                //式フォーカス
                case Keys.F2:
                    textBox_shiki.Focus();
                    e.Handled = true;
                    break;

                // Q closes the form. This case does not check Edit_flg.
                case Keys.Q:
                    this.Close();
                    break;

                // While the expression box is edited, the box deletes the character itself. A
                // number being typed loses its last character on the display too.
                case Keys.Back:
                    if(!Edit_flg && textBox_shiki.Text.Length > 0){
                        textBox_shiki.Text = textBox_shiki.Text.Substring(0, textBox_shiki.Text.Length - 1);
                        if(!Label_overwrite && Label_Kekka.Text.Length > 0){
                            Label_Kekka.Text = Label_Kekka.Text.Substring(0, Label_Kekka.Text.Length - 1);
                            Num_Dot = Label_Kekka.Text.Contains(".");
                        }
                    }
                    e.Handled = true;
                    break;  

                default:
                    break;
            }
        }

        private void textBox_shiki_KeyDown(object sender, KeyEventArgs e){
        }

        /// <summary>
        /// Splits an expression into number and operator strings. A minus where a number is
        /// expected becomes the number's sign, so "5--3" yields [5,-,-3] and evaluates to 8.
        /// Characters other than digits, the point and + - * / are skipped, so "1 + 2" reads as
        /// "1+2".
        /// </summary>
        private static List<string> Tokenize(string expr)
        {
            List<string> tokens = new List<string>();
            string current = "";
            bool expectNumber = true;

            foreach (char c in expr)
            {
                if (char.IsDigit(c) || c == '.')
                {
                    current += c;
                    expectNumber = false;
                }
                else if ("+-*/".Contains(c))
                {
                    // expectNumber is true at the start and after each operator, so only a minus
                    // in those places is read as a sign.
                    if (expectNumber && c == '-') // 単項マイナス
                    {
                        current = "-";
                        expectNumber = false;
                    }
                    else
                    {
                        tokens.Add(current);
                        tokens.Add(c.ToString());
                        current = "";
                        expectNumber = true;
                    }
                }
            }

            // The last number is always added, even when empty. A trailing operator therefore
            // leaves an empty final token, which Button_Equal_Click fails to parse.
            tokens.Add(current);
            return tokens;
        }

        /// <summary>
        /// Tokenize emits only these four operators, so the throwing branch is not reached from
        /// Button_Equal_Click.
        /// </summary>
        private static double ApplyOperator(double left, string op, double right)
        {
            return op switch
            {
                "+" => left + right,
                "-" => left - right,
                "*" => left * right,
                "/" => left / right,
                _ => throw new InvalidOperationException("Unknown operator"),
            };
        }

        private void textBox_shiki_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focusing the box, with a click or F2, puts the calculator into edit mode until focus
        /// leaves.
        /// </summary>
        private void textBox_shiki_Enter(object sender, EventArgs e)
        {
            Edit_flg = true;
        }

        private void textBox_shiki_Leave(object sender, EventArgs e)
        {
            Edit_flg = false;
        }

        
        //----------------------キーボードのキーと電卓ボタンと関連付け◆------
        private System.Windows.Forms.Button FindButton(string text)
        {
            // Searches only the form's direct children, not panel1, and returns the first button
            // whose Tag equals the text, or null. Digit keys rely on the Tags "0" to "9" being
            // unique.
            foreach (Control control in this.Controls)
            {
                if (control is System.Windows.Forms.Button btn && control.Tag.ToString() == text)
                    return btn;
            }

            return null;
        }

        private void textBox_shiki_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Focus moves to equals first, which raises the box's Leave handler and clears
            // Edit_flg. Without that, Button_Equal_Click would return at once instead of
            // evaluating the hand-edited expression.
            if(e.KeyCode == Keys.Enter){
                Button_Equal.Focus();
                Button_Equal.PerformClick();  // ボタンのクリックを直接呼び出す
            }
        }

        private void Button_Memory_Click(object sender, EventArgs e)
        {
            // A display that is not a number, such as a lone "-", adds 0. The next line does the
            // same for subtraction.
            Memory_Num += double.TryParse(Label_Kekka.Text, out double num) ? num : 0;
            textBox_Memory.Text = Memory_Num.ToString();
        }

        private void button_MemoryMainus_Click(object sender, EventArgs e)
        {
            Memory_Num -= double.TryParse(Label_Kekka.Text, out double num) ? num : 0;
            textBox_Memory.Text = Memory_Num.ToString();
        }

        private void button_ReadMemory_Click(object sender, EventArgs e)
        {
            // A memory of zero is not recalled. Otherwise it is appended to the expression and
            // evaluated at once; after equals it starts a new expression.
            if(Memory_Num == 0) return;
            // Trace: "5+" with memory 3 becomes "5+3" and is evaluated to 8 at once, without first
            // showing 3 on the display.
            if (Label_overwrite && mType == MarksType.NON) textBox_shiki.Text = "";
            textBox_shiki.Text += Memory_Num.ToString();
            Num_Dot = false;
            Label_overwrite = true;
            Button_Equal.Focus();
            
            Button_Equal.PerformClick();
        }

        private void button_ClearMemory_Click(object sender, EventArgs e)
        {
            Memory_Num = 0;
            textBox_Memory.Text = "0";
        }

        /// <summary>
        /// Clears the same state as Button_C_Click, and also resets the memory and its display.
        /// </summary>
        private void button_CE_Click(object sender, EventArgs e)
        {
            Enzanshi_flg = false;
            Edit_flg = false;
            Label_Kekka.Text = "0";
            textBox_shiki.Text = "";
            dNum_Pool = 0;
            Label_overwrite = true;
            Num_Dot = false;
            Memory_Num = 0;
            textBox_Memory.Text = "0";
            Button_Equal.Focus();
        }

        /// <summary>
        /// Applies the saved always-on-top setting when the form first appears, using the same off,
        /// wait, on and activate steps as ContextMenu_Zenmen_Click.
        /// </summary>
        private async void FormDentaku_Shown(object sender, EventArgs e)
        {
            if (Saizenmen_Flag)
            {
                this.TopMost = false;
                await System.Threading.Tasks.Task.Delay(50);
                this.TopMost = true;
                this.Activate();
            }
            else {
                this.TopMost = false;
            }
        }
    }
}
