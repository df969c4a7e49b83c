/*
 * A Windows Forms window that computes combinations, permutations and factorials of the numbers
 * typed into suuji1 and suuji2, and also works as a four-operation calculator on the kotae box.
 * The radio buttons c, p, kaijyou and denntaku pick the mode; their CheckedChanged handlers
 * relabel, hide or disable fields, and kaijyou also sets keikoku, which Button2_Click reads for
 * its over-20 check. Button2_Click writes a result to kotae and, when an operator key was pressed
 * before, folds it into the kotae2 or kotae4 accumulator. wa_Click then shows the accumulator and
 * clears the operator flags.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
namespace 確率君
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region " Windows フォーム デザイナで生成されたコード "

		public Form1() : base()
		{
			this.Load += new System.EventHandler(Form1_Load);

			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

		}

		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。
		//コード エディタは使用しないでください。
		internal System.Windows.Forms.GroupBox _GroupBox1;
		internal System.Windows.Forms.GroupBox GroupBox1
		{
			get { return _GroupBox1; }
			set
			{
				if (_GroupBox1 != null)
				{
				}
				_GroupBox1 = value;
				if (_GroupBox1 != null)
				{
				}
			}
		}
		internal System.Windows.Forms.RadioButton _p;
		internal System.Windows.Forms.RadioButton _c;
		internal System.Windows.Forms.RadioButton c
		{
			get { return _c; }
			// Assigning a control through this property moves the handler from the old control to
			// the new one, so it is never left on a replaced control or attached twice; the other
			// event-wired properties below follow the same pattern.
			set
			{
				if (_c != null)
					_c.CheckedChanged -= c_CheckedChanged;
				_c = value;
				if (_c != null)
					_c.CheckedChanged += c_CheckedChanged;
			}
		}
		internal RadioButton p
		{
			get { return _p; }
			set
			{
				if (_p != null)
					_p.CheckedChanged -= p_CheckedChanged;
				_p = value;
				if (_p != null)
					_p.CheckedChanged += p_CheckedChanged;
			}
		}
		internal System.Windows.Forms.Button _Button1;
		internal Button Button1
		{
			get { return _Button1; }
			set
			{
				if (_Button1 != null)
					_Button1.Click -= Button1_Click;
				_Button1 = value;
				if (_Button1 != null)
					_Button1.Click += Button1_Click;
			}
		}

		/// <summary>
		/// Windows Forms expects its UI thread in a single-threaded apartment; Application.Run
		/// keeps the message loop going until the window closes.
		/// </summary>
		[STAThread]
		public static void Main() {
			Application.Run(new Form1());
		}

		internal System.Windows.Forms.TextBox _suuji1;
		internal TextBox suuji1
		{
			get { return _suuji1; }
			set
			{
				if (_suuji1 != null)
					_suuji1.TextChanged -= suuji1_TextChanged;
				_suuji1 = value;
				if (_suuji1 != null)
					_suuji1.TextChanged += suuji1_TextChanged;
			}
		}
		internal System.Windows.Forms.RadioButton _denntaku;
		internal RadioButton denntaku
		{
			get { return _denntaku; }
			set
			{
				if (_denntaku != null)
					_denntaku.CheckedChanged -= denntaku_CheckedChanged;
				_denntaku = value;
				if (_denntaku != null)
					_denntaku.CheckedChanged += denntaku_CheckedChanged;
			}
		}
		/// <summary>
		/// Set to 1 while kaijyou is checked and 0 otherwise; Button2_Click raises it to 2 for a
		/// factorial input over 20 and lowers it back after warning, and also lowers it when a C or
		/// P second number rounds to 0.
		/// </summary>
		private int keikoku;
		internal System.Windows.Forms.TextBox _suuji2;
		internal TextBox suuji2
		{
			get { return _suuji2; }
			set
			{
				if (_suuji2 != null)
					_suuji2.TextChanged -= suuji2_TextChanged;
				_suuji2 = value;
				if (_suuji2 != null)
					_suuji2.TextChanged += suuji2_TextChanged;
			}
		}
		internal System.Windows.Forms.Label _raberusuuji1;
		internal Label raberusuuji1
		{
			get { return _raberusuuji1; }
			set
			{
				if (_raberusuuji1 != null)
					_raberusuuji1.Click -= raberusuuji1_Click;
				_raberusuuji1 = value;
				if (_raberusuuji1 != null)
					_raberusuuji1.Click += raberusuuji1_Click;
			}
		}
		internal System.Windows.Forms.Label _raberusuuji2;
		internal Label raberusuuji2
		{
			get { return _raberusuuji2; }
			set
			{
				if (_raberusuuji2 != null)
				{
				}
				_raberusuuji2 = value;
				if (_raberusuuji2 != null)
				{
				}
			}
		}
		internal System.Windows.Forms.Button _wa;
		internal Button wa
		{
			get { return _wa; }
			set
			{
				if (_wa != null)
					_wa.Click -= wa_Click;
				_wa = value;
				if (_wa != null)
					_wa.Click += wa_Click;
			}
		}
		internal System.Windows.Forms.RadioButton _kaijyou;
		internal RadioButton kaijyou
		{
			get { return _kaijyou; }
			set
			{
				if (_kaijyou != null)
					_kaijyou.CheckedChanged -= kaijyou_CheckedChanged;
				_kaijyou = value;
				if (_kaijyou != null)
					_kaijyou.CheckedChanged += kaijyou_CheckedChanged;
			}
		}
		internal System.Windows.Forms.Label _raberu2;
		internal Label raberu2
		{
			get { return _raberu2; }
			set
			{
				if (_raberu2 != null)
					_raberu2.Click -= raberu2_Click;
				_raberu2 = value;
				if (_raberu2 != null)
					_raberu2.Click += raberu2_Click;
			}
		}
		internal System.Windows.Forms.Label _raberuC;
		internal Label raberuC
		{
			get { return _raberuC; }
			set
			{
				if (_raberuC != null)
				{
				}
				_raberuC = value;
				if (_raberuC != null)
				{
				}
			}
		}
		internal System.Windows.Forms.Button _waru;
		internal Button waru
		{
			get { return _waru; }
			set
			{
				if (_waru != null)
					_waru.Click -= waru_Click;
				_waru = value;
				if (_waru != null)
					_waru.Click += waru_Click;
			}
		}
		internal System.Windows.Forms.Button _Button2;
		internal Button Button2
		{
			get { return _Button2; }
			set
			{
				if (_Button2 != null)
					_Button2.Click -= Button2_Click;
				_Button2 = value;
				if (_Button2 != null)
					_Button2.Click += Button2_Click;
			}
		}
		internal System.Windows.Forms.Label _Label2;
		internal Label Label2
		{
			get { return _Label2; }
			set
			{
				if (_Label2 != null)
				{
				}
				_Label2 = value;
				if (_Label2 != null)
				{
				}
			}
		}
		internal System.Windows.Forms.Label _saisyonokazu;
		internal Label saisyonokazu
		{
			get { return _saisyonokazu; }
			set
			{
				if (_saisyonokazu != null)
				{
				}
				_saisyonokazu = value;
				if (_saisyonokazu != null)
				{
				}
			}
		}
		internal System.Windows.Forms.Label _Label1;
		internal Label Label1
		{
			get { return _Label1; }
			set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
		}
		internal System.Windows.Forms.TextBox _kotae;
		internal TextBox kotae
		{
			get { return _kotae; }
			set
			{
				if (_kotae != null)
					_kotae.TextChanged -= kotae_TextChanged;
				_kotae = value;
				if (_kotae != null)
					_kotae.TextChanged += kotae_TextChanged;
			}
		}
		internal System.Windows.Forms.Button _kakeru;
		internal Button kakeru
		{
			get { return _kakeru; }
			set
			{
				if (_kakeru != null)
					_kakeru.Click -= kakeru_Click;
				_kakeru = value;
				if (_kakeru != null)
					_kakeru.Click += kakeru_Click;
			}
		}
		internal System.Windows.Forms.Label _Label3;
		internal Label Label3
		{
			get { return _Label3; }
			set
			{
				if (_Label3 != null)
				{
				}
				_Label3 = value;
				if (_Label3 != null)
				{
				}
			}
		}
		internal System.Windows.Forms.Button _purasu;
		internal Button purasu
		{
			get { return _purasu; }
			set
			{
				if (_purasu != null)
					_purasu.Click -= purasu_Click;
				_purasu = value;
				if (_purasu != null)
					_purasu.Click += purasu_Click;
			}
		}
		internal System.Windows.Forms.Button _mainasu;
		internal Button mainasu
		{
			get { return _mainasu; }
			set
			{
				if (_mainasu != null)
					_mainasu.Click -= mainasu_Click;
				_mainasu = value;
				if (_mainasu != null)
					_mainasu.Click += mainasu_Click;
			}
		}
		private long kotae3;
		/// <summary>
		/// Long accumulator for +, - and ×: it takes the first result when no operator is pending,
		/// then each later result is folded in; wa_Click shows it and sets it back to 0.
		/// </summary>
		private long kotae2;
		/// <summary>
		/// Double accumulator used for division, so a quotient such as 10 / 20 = 0.5 is not rounded
		/// away as it would be in kotae2.
		/// </summary>
		private double kotae4;
		/// <summary>
		/// Pending-operator flags: each operator handler sets its own to 1 and the other three to
		/// 0, and wa_Click clears them all, so at most one is 1 at a time.
		/// </summary>
		private int purasu1;
		private int mainasu1;
		private int waru1;
		private int kakeru1;
		private int wa1;

		#endregion

		/// <summary>
		/// Shows a one-line help text for the checked mode, falling back to the calculator text
		/// when c, p and kaijyou are all unchecked.
		/// </summary>
		private void Button1_Click(object eventSender, System.EventArgs eventArgs)
		{

			if (c.Checked == true)
			{
				Interaction.MsgBox("Ａ人の中からＢ人を選ぶ", MsgBoxStyle.Question, null);
			}
			else if (p.Checked == true)
			{
				Interaction.MsgBox("Ａ人の中からＢ人を選んで一列に並べる", MsgBoxStyle.Question, null);
			}
			else if (kaijyou.Checked == true)
			{
				Interaction.MsgBox("Ａ人を１列に並べる", MsgBoxStyle.Question, null);
			}
			else
			{
				Interaction.MsgBox("電卓機能", MsgBoxStyle.Question, null);
			}
		}



		private void raberusuuji1_Click(object eventSender, System.EventArgs eventArgs)
		{



		}

		/// <summary>
		/// Mirrors the first number into raberusuuji1 on every change, including when Button2_Click
		/// resets suuji1 to 0 after the over-20 warning.
		/// </summary>
		private void suuji1_TextChanged(object eventSender, System.EventArgs eventArgs)
		{
			this.raberusuuji1.Text = this.suuji1.Text;
		}



		private void suuji2_TextChanged(object eventSender, System.EventArgs eventArgs)
		{
			this.raberusuuji2.Text = this.suuji2.Text;
		}



		private void raberu2_Click(object eventSender, System.EventArgs eventArgs)
		{
		}

		/// <summary>
		/// Switches between factorial input, one number with the label "!", and two-number input.
		/// Leaving factorial mode restores raberusuuji2 from suuji2.Text, which kept its value
		/// while disabled; raberuC is restored by c_CheckedChanged or p_CheckedChanged, since c or
		/// p becomes checked.
		/// </summary>
		private void kaijyou_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
			if (this.kaijyou.Checked == true)
			{
				raberu2.Text = " ";
				suuji2.Enabled = false;
				raberuC.Text = "!";
				raberusuuji2.Text = " ";
				saisyonokazu.Text = "数字";
				// Arms the over-20 check: Button2_Click adds 1 for an input above 20, and only the
				// value 2 triggers the warning.
				keikoku = 1;
			}
			else
			{
				raberu2.Text = "２番目の数";
				suuji2.Enabled = true;
				raberusuuji2.Text = suuji2.Text;
				saisyonokazu.Text = "最初の数";
				keikoku = 0;
			}
		}

		/// <summary>
		/// Both this and c_CheckedChanged read c.Checked, so whichever of the two fires, raberuC
		/// ends as C when c is checked and P otherwise.
		/// </summary>
		private void p_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
			if (c.Checked == true)
			{
				raberuC.Text = "C";
			}
			else
			{
				raberuC.Text = "P";
			}
		}

		private void c_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
			if (c.Checked == true)
			{
				raberuC.Text = "C";
			}
			else
			{
				raberuC.Text = "P";
			}
		}


		/// <summary>
		/// Computes the chosen count from suuji1 (n) and suuji2 (r) into kotae, then merges kotae
		/// into the accumulators by the pending operator. Products use checked arithmetic, so a
		/// result past the long range, or an input too large for Convert.ToInt32, raises
		/// OverflowException, which is caught and reported; kotae then keeps the 0 written first.
		/// </summary>
		private void Button2_Click(object eventSender, System.EventArgs eventArgs)
		{
			this.kotae.Text = "0";
			long toukei2;
			long touchusuu;
			int toukei;
			long toukei1;
			long toukei3;
			int toukeir;
			long indexr;
			int index;
			try
			{
				// & binds tighter than |, so this reads (n > 0 and r > 0) or factorial mode, which
				// ignores r. Val reads the leading number only, so "25人" gives 25.
				if (Conversion.Val(suuji1.Text) > 0 & Conversion.Val(suuji2.Text) > 0 | kaijyou.Checked == true)
				{
					if (Conversion.Val(suuji1.Text) > 0)
					{
						// Example: in kaijyou with n = 21, keikoku becomes 1 + 1 = 2, so the
						// warning shows, keikoku returns to 1 and suuji1 becomes 0; the factorial
						// branch below then runs on 0 and shows 0.
						if (kaijyou.Checked == true & 20 < Conversion.Val(suuji1.Text))
						{
							keikoku = keikoku + 1;
						}
						if (keikoku == 2)
						{
							Interaction.MsgBox("！の計算では２０より大きい数字は計算できません", MsgBoxStyle.Exclamation, null);
							keikoku = keikoku - 1;
							suuji1.Text = "0";
						}
						// toukei2 becomes n(n-1)…(n-r+1) and toukei3 becomes r!, then the quotient
						// is rounded: n = 5, r = 2 gives 5·4 = 20 over 2·1 = 2, so 10. When r > n
						// a factor reaches 0, e.g. n = 3, r = 5 gives 3·2·1·0·(-1) = 0, and 0 is
						// shown.
						if (c.Checked == true)
						{
							toukei2 = Convert.ToInt64(Conversion.Val(suuji1.Text));
							// Convert.ToInt32 rounds a fractional r to the nearest integer, halves
							// to even (2.5 gives 2, 3.5 gives 4); stored as long so r! may exceed
							// the int range.
							toukei3 = Convert.ToInt32(Conversion.Val(suuji2.Text));
							toukei = Convert.ToInt32(toukei2);
							for (index = 2; index <= toukei3; index++)
							{
								toukei = checked(toukei - 1);
								toukei2 = checked(toukei2 * toukei);
							}
							touchusuu = toukei3;
							indexr = toukei3;
							for (index = 2; index <= indexr; index++)
							{
								touchusuu = checked(touchusuu - 1);
								toukei3 = checked(toukei3 * touchusuu);
							}
							if (0 < toukei2 & 0 < toukei3)
							{
								toukei2 = Convert.ToInt64(Math.Round((double) toukei2 / toukei3));
							}
							// A positive r can still round to 0, e.g. 0.4, and then 0 is shown.
							if (0 < toukei3)
							{
								this.kotae.Text = toukei2.ToString();
								kotae3 = toukei2;
							}
							else
							{
								this.kotae.Text = "0";
								keikoku = keikoku - 1;
							}
						}
						else if (p.Checked == true)
						{
							toukei1 = Convert.ToInt64(Conversion.Val(suuji1.Text));
							toukei3 = Convert.ToInt32(Conversion.Val(suuji2.Text));
							toukeir = Convert.ToInt32(toukei1);
							for (index = 2; index <= toukei3; index++)
							{
								toukeir = checked(toukeir - 1);
								toukei1 = checked(toukei1 * toukeir);
							}
							if (0 < toukei3)
							{
								this.kotae.Text = toukei1.ToString();
								kotae3 = toukei1;
							}
							else
							{
								this.kotae.Text = "0";
								keikoku = keikoku - 1;
							}
						}
						else if (kaijyou.Checked)
						{
							toukei1 = Convert.ToInt64(Conversion.Val(suuji1.Text));
							toukeir = Convert.ToInt32(toukei1);
							indexr = Convert.ToInt32(toukei1);
							for (index = 2; index <= indexr; index++)
							{
								toukeir = checked(toukeir - 1);
								toukei1 = checked(toukei1 * toukeir);
							}
							this.kotae.Text = toukei1.ToString();
							kotae3 = toukei1;
						}
					}
				}
				// With no pending operator the result becomes the new left operand in both
				// accumulators; with one, it is folded in, e.g. 10, then purasu, then 20 leaves
				// kotae2 = 30. Each further Button2 press folds in again until wa_Click clears the
				// flag. kotae holds digits written above, so these conversions parse.
				if (purasu1 == 0 & mainasu1 == 0 & kakeru1 == 0 & waru1 == 0)
				{
					kotae2 = Conversions.ToLong(kotae.Text);
					kotae4 = Conversions.ToDouble(kotae.Text);
				}
				if (purasu1 == 1)
				{
					kotae2 = Convert.ToInt64(Math.Round(kotae2 + Conversions.ToDouble(kotae.Text)));
				}
				else if (mainasu1 == 1)
				{
					kotae2 = Convert.ToInt64(Math.Round(kotae2 - Conversions.ToDouble(kotae.Text)));
				}
				else if (kakeru1 == 1)
				{
					kotae2 = Convert.ToInt64(Math.Round(kotae2 * Conversions.ToDouble(kotae.Text)));
				}
				else if (waru1 == 1)
				{
					kotae4 = kotae4 / Conversions.ToDouble(kotae.Text);
				}
			}
			catch (OverflowException)
			{
				Interaction.MsgBox("数字が大きすぎて計算できません", MsgBoxStyle.Exclamation, null);
			}
		}

		private void Form1_Load(object eventSender, System.EventArgs eventArgs)
		{
		}

		/// <summary>
		/// Outside calculator mode this only records the operator, as Button2_Click already put the
		/// left operand in kotae2. In calculator mode it takes kotae as the left operand and clears
		/// kotae for the right one; when kotae reads 0, as right after another operator key, the
		/// earlier operand is kept and only the operator changes.
		/// </summary>
		private void purasu_Click(object eventSender, System.EventArgs eventArgs)
		{
			if (denntaku.Checked != true)
			{
				purasu1 = 1;
				mainasu1 = 0;
				kakeru1 = 0;
				waru1 = 0;
			}
			if (denntaku.Checked == true)
			{
				if (Conversion.Val(kotae.Text) != 0)
				{
					kotae2 = Convert.ToInt64(Conversion.Val(kotae.Text));
				}
				purasu1 = 1;
				mainasu1 = 0;
				kakeru1 = 0;
				waru1 = 0;
				kotae.Text = "0";
			}
		}

		/// <summary>
		/// Same steps as purasu_Click, recording subtraction.
		/// </summary>
		private void mainasu_Click(object eventSender, System.EventArgs eventArgs)
		{
			if (denntaku.Checked != true)
			{
				mainasu1 = 1;
				purasu1 = 0;
				kakeru1 = 0;
				waru1 = 0;
			}
			if (denntaku.Checked == true)
			{
				if (Conversion.Val(kotae.Text) != 0)
				{
					kotae2 = Convert.ToInt64(Conversion.Val(kotae.Text));
				}
				purasu1 = 0;
				mainasu1 = 1;
				kakeru1 = 0;
				waru1 = 0;
				kotae.Text = "0";
			}
		}

		/// <summary>
		/// Same steps as purasu_Click, recording multiplication.
		/// </summary>
		private void kakeru_Click(object eventSender, System.EventArgs eventArgs)
		{
			if (denntaku.Checked != true)
			{
				kakeru1 = 1;
				purasu1 = 0;
				mainasu1 = 0;
				waru1 = 0;
			}
			if (denntaku.Checked == true)
			{
				if (Conversion.Val(kotae.Text) != 0)
				{
					kotae2 = Convert.ToInt64(Conversion.Val(kotae.Text));
				}
				purasu1 = 0;
				mainasu1 = 0;
				kakeru1 = 1;
				waru1 = 0;
				kotae.Text = "0";
			}
		}

		/// <summary>
		/// Like purasu_Click, but the left operand goes to kotae4 as a double, so 7, waru, 2 gives
		/// 3.5.
		/// </summary>
		private void waru_Click(object eventSender, System.EventArgs eventArgs)
		{
			if (denntaku.Checked != true)
			{
				waru1 = 1;
				purasu1 = 0;
				mainasu1 = 0;
				kakeru1 = 0;
			}
			if (denntaku.Checked == true)
			{
				if (Conversion.Val(kotae.Text) != 0)
				{
					kotae4 = Conversion.Val(kotae.Text);
				}
				purasu1 = 0;
				mainasu1 = 0;
				kakeru1 = 0;
				waru1 = 1;
				kotae.Text = "0";
			}
		}

		/// <summary>
		/// Outside calculator mode shows the accumulated result; in calculator mode first applies
		/// the pending operator to kotae, e.g. 12 + 30 = 42. Sums and products are rounded to long,
		/// and Convert.ToInt64 throws OverflowException past the long range, as for 10000000000 ×
		/// 10000000000 = 1e20.
		/// </summary>
		private void wa_Click(object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				if (denntaku.Checked != true)
				{
					kotae.Text = kotae2.ToString();
					if (waru1 == 1)
					{
						kotae.Text = kotae4.ToString();
					}
				}
				if (denntaku.Checked == true)
				{
					if (purasu1 == 1)
					{
						kotae2 = Convert.ToInt64(Math.Round(kotae2 + Conversion.Val(kotae.Text)));
					}
					else if (mainasu1 == 1)
					{
						kotae2 = Convert.ToInt64(Math.Round(kotae2 - Conversion.Val(kotae.Text)));
					}
					else if (kakeru1 == 1)
					{
						kotae2 = Convert.ToInt64(Math.Round(kotae2 * Conversion.Val(kotae.Text)));
					}
					else if (waru1 == 1 & kotae4 != 0)
					{
						kotae4 = kotae4 / Conversion.Val(kotae.Text);
					}
				}
				kotae.Text = kotae2.ToString();
				if (waru1 == 1)
				{
					kotae.Text = kotae4.ToString();
				}
				// Clearing kotae2 and the flags ends the chain; the next operator key reads the
				// shown result back from kotae. An overflow jumps to the catch before this,
				// leaving the operand and flag as they were.
				kotae2 = 0;
				waru1 = 0;
				purasu1 = 0;
				mainasu1 = 0;
				kakeru1 = 0;
			}
			catch (OverflowException)
			{
				Interaction.MsgBox("数字が大きすぎて計算できません", MsgBoxStyle.Exclamation, null);
			}


		}

		/// <summary>
		/// Calculator mode hides the counting labels and disables both number boxes and Button2,
		/// leaving only kotae and the operator keys in use.
		/// </summary>
		private void denntaku_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
			if (denntaku.Checked == true)
			{
				saisyonokazu.Visible = false;
				suuji1.Enabled = false;
				raberu2.Visible = false;
				suuji2.Enabled = false;
				Label2.Visible = false;
				raberusuuji1.Visible = false;
				raberuC.Visible = false;
				raberusuuji2.Visible = false;
				Button2.Enabled = false;
				Label3.Visible = false;
			}
			else
			{
				saisyonokazu.Visible = true;
				suuji1.Enabled = true;
				raberu2.Visible = true;
				suuji2.Enabled = true;
				Label2.Visible = true;
				raberusuuji1.Visible = true;
				raberuC.Visible = true;
				raberusuuji2.Visible = true;
				Button2.Enabled = true;
				Label3.Visible = true;
			}
		}



		private void kotae_TextChanged(object eventSender, System.EventArgs eventArgs)
		{



		}
	}
}
