/*
 * Test helpers that reach into forms by reflection and keep the Windows Forms message loop
 * running. Get and Call read private fields and invoke private methods. Click presses a button and
 * pumps messages, and WhileModal handles dialogs that block their caller. PrintPage renders a
 * form's print handler onto a bitmap, and NewWorkDir gives each test its own folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// フォームは一つのスレッドで順に動かす
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kirigami.Tests
{
    /// <summary>
    /// フォームの非公開メンバへの手と、メッセージ処理の補助
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object obj, string name)
        {
            return (T)Field(obj, name).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 条件が満たされるまでメッセージを処理する
        /// </summary>
        public static void PumpUntil(Func<bool> done, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 20 ms for up to ms milliseconds (10 s by default), then fails if done is
            // still false.
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// act の中で開いたモーダル画面(ダイアログ、メッセージボックス)を onModal に渡す
        /// </summary>
        public static void WhileModal(Action<Form> onModal, Action act)
        {
            // A Windows Forms timer ticks on the UI thread. A modal dialog's own message loop
            // keeps pumping while act is blocked in ShowDialog, so the tick can reach the dialog.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The list is copied before onModal can close forms. The timer is stopped, so
                // every dialog found in one tick is handled once, and dialogs opened later need
                // their own WhileModal.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    onModal(f);
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// 画面の印刷ページを白い紙(800x800ピクセル)に描かせる
        /// </summary>
        public static Bitmap PrintPage(object form)
        {
            Bitmap page = new Bitmap(800, 800);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            Rectangle bounds = new Rectangle(0, 0, 800, 800);
            Call(form, "printDocument_PrintPage", form, new PrintPageEventArgs(g, bounds, bounds, new PageSettings()));
            // 印刷の後始末はページのGraphicsを使うので、描画後も使えること
            Assert.False(g.ClipBounds.IsEmpty);
            g.Dispose();
            return page;
        }

        /// <summary>
        /// 作業フォルダを新しい一時フォルダにする
        /// </summary>
        public static string NewWorkDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "kirigami-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The current directory is process-wide, so files opened by relative name, such as
            // Init.xml, resolve to this folder.
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        static FieldInfo Field(object obj, string name)
        {
            // Walks up the base types because Type.GetField does not return private fields
            // declared in a base class.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }
    }
}
