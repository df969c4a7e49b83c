/*
 * NUnit tests that open a fresh Form1 for each case, drive it by setting control text and clicking
 * buttons and radio buttons found by name, and check the text left in kotae and the labels.
 * MessageWhile captures and closes the modal message boxes the form opens, so tests can assert on
 * warnings and help texts without blocking.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace 確率君
{
	// Drives Form1 as Main creates it, through its controls as a user would.
	[TestFixture]
	public class Form1Tests
	{
		private Form1 form;

		[SetUp]
		public void OpenForm()
		{
			form = new Form1();
			// Showing the form makes its controls visible, which PerformClick needs, as it clicks
			// only a control that can be selected.
			form.Show();
		}

		[TearDown]
		public void CloseForm()
		{
			form.Dispose();
		}

		private Control Find(string name)
		{
			// true also searches nested containers; a name that matches nothing throws
			// IndexOutOfRangeException.
			return form.Controls.Find(name, true)[0];
		}

		private void Type(string name, string text)
		{
			// Setting Text raises TextChanged, so the form's mirroring handlers run as if the text
			// were typed.
			Find(name).Text = text;
		}

		private void Press(string name)
		{
			((Button) Find(name)).PerformClick();
		}

		private void Choose(string name)
		{
			((RadioButton) Find(name)).PerformClick();
		}

		private string Text(string name)
		{
			return Find(name).Text;
		}

		// Runs the action; a timer closes the message box that it opens and gives back the box's text (null when none came).
		private string MessageWhile(Action action)
		{
			string message = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			// MessageBox.Show runs a modal loop that still pumps messages, so this timer ticks
			// while action() is blocked; any open form other than the test's form is taken as the
			// box.
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
				if (box != null)
				{
					timer.Stop();
					// Mono's MessageBox form keeps its text in this field.
					message = (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposing stops the timer, so it cannot close a form during a later test.
				timer.Dispose();
			}
			return message;
		}

		[Test]
		public void Combinations()
		{
			Type("suuji1", "5");
			Type("suuji2", "2");
			Press("Button2");
			Assert.AreEqual("10", Text("kotae"));
			Assert.AreEqual(new[] { "5", "C", "2" }, new[] { Text("raberusuuji1"), Text("raberuC"), Text("raberusuuji2") });

			Type("suuji2", "0");
			Press("Button2");
			Assert.AreEqual("0", Text("kotae"));

			Type("suuji1", "15");
			Type("suuji2", "13");
			Press("Button2");
			// 15·14·…·3 divided by 13! gives 105.
			Assert.AreEqual("105", Text("kotae"));

			// Over 20 is no limit here, however often it is computed; a unit after the number is no fault.
			Type("suuji1", "25人");
			Type("suuji2", "3人");
			Press("Button2");
			Assert.IsNull(MessageWhile(() => Press("Button2")));
			// Val reads 25 and 3 before 人: 25·24·23 / 3! = 2300.
			Assert.AreEqual(new[] { "25人", "2300" }, new[] { Text("suuji1"), Text("kotae") });
		}

		[Test]
		public void Permutations()
		{
			Choose("p");
			Type("suuji1", "6");
			Type("suuji2", "2");
			Press("Button2");
			Assert.AreEqual("30", Text("kotae"));
			Assert.AreEqual("P", Text("raberuC"));

			Type("suuji1", "30");
			Type("suuji2", "15");
			// 30·29·…·16 passes the long range, so the overflow message shows and kotae keeps the
			// 0 written first.
			Assert.AreEqual("数字が大きすぎて計算できません", MessageWhile(() => Press("Button2")));
			Assert.AreEqual("0", Text("kotae"));
		}

		[Test]
		public void Factorial()
		{
			Choose("kaijyou");
			Type("suuji1", "6");
			Press("Button2");
			Assert.AreEqual("720", Text("kotae"));
			Assert.IsFalse(Find("suuji2").Enabled);
			Assert.AreEqual(new[] { " ", "数字", "!" }, new[] { Text("raberusuuji2"), Text("saisyonokazu"), Text("raberuC") });
		}

		[Test]
		public void FactorialOverTwentyWarns()
		{
			Choose("kaijyou");
			Type("suuji1", "21");
			Assert.AreEqual("！の計算では２０より大きい数字は計算できません", MessageWhile(() => Press("Button2")));
			// After the warning suuji1 is 0, and the factorial of 0 is shown as 0.
			Assert.AreEqual("0", Text("suuji1"));
			Assert.AreEqual("0", Text("kotae"));
		}

		[Test]
		public void ChainsResults()
		{
			Type("suuji1", "5");
			Type("suuji2", "2");
			Press("Button2");
			Press("purasu");
			Choose("p");
			Press("Button2");
			Press("wa");
			// 5C2 = 10 becomes the left operand and 5P2 = 20 is added, giving 30.
			Assert.AreEqual("30", Text("kotae"));

			Choose("c");
			Press("Button2");
			Press("waru");
			Choose("p");
			Press("Button2");
			Press("wa");
			// 10 divided by 20 in the double accumulator.
			Assert.AreEqual("0.5", Text("kotae"));
		}

		[Test]
		public void Calculator()
		{
			Choose("denntaku");
			Assert.IsFalse(Find("raberuC").Visible || Find("Button2").Enabled || Find("suuji1").Enabled || Find("suuji2").Enabled);

			Type("kotae", "12");
			Press("purasu");
			Type("kotae", "30");
			Press("wa");
			Assert.AreEqual("42", Text("kotae"));

			Type("kotae", "7");
			Press("waru");
			Type("kotae", "2");
			Press("wa");
			Assert.AreEqual("3.5", Text("kotae"));

			Type("kotae", "-8個");
			Press("waru");
			Type("kotae", "2個");
			Press("wa");
			// Val stops at 個: -8 / 2 = -4.
			Assert.AreEqual("-4", Text("kotae"));

			Type("kotae", "10000000000");
			Press("kakeru");
			Type("kotae", "10000000000");
			Assert.AreEqual("数字が大きすぎて計算できません", MessageWhile(() => Press("wa")));
		}

		[Test]
		public void HelpExplainsTheMode()
		{
			// The form opens with c checked, so the combinations help text shows.
			Assert.AreEqual("Ａ人の中からＢ人を選ぶ", MessageWhile(() => Press("Button1")));
			Choose("denntaku");
			Assert.AreEqual("電卓機能", MessageWhile(() => Press("Button1")));
		}
	}
}
