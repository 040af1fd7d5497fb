/*
 * Helpers drive the editor's WinForms screens from tests. Start shows the main form, Open loads a
 * file through it, and Click, Get and Wait act on and poll the UI. Each of these pumps messages
 * with Application.DoEvents so pending events run before the test goes on. File writes input files
 * into fresh temporary folders in a chosen encoding. Dialogs runs a UI timer that answers modal
 * dialogs opened by the code under test and records their titles, and stops once disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// 画面は1つのメッセージループで扱うため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CEditor.Tests
{
    /// <summary>
    /// テスト用の画面操作
    /// </summary>
    static class Ui
    {
        public static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// Program と同じくメイン画面を作成して表示する
        /// </summary>
        public static FormMain Start()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// ファイルをドロップされたときと同じく開き、その編集画面を返す
        /// </summary>
        public static FormEditor Open(FormMain main, string path)
        {
            main.ShowCSVs(new[] { path });
            Application.DoEvents();
            return (FormEditor)main.ActiveMdiChild;
        }

        /// <summary>
        /// 一時フォルダにファイルを作成してパスを返す
        /// </summary>
        public static string File(string name, string text, Encoding enc)
        {
            // A new GUID folder per call (32 hex digits with the "N" format) keeps files with the
            // same name from different tests apart.
            string dir = Path.Combine(Path.GetTempPath(), "CEditorTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, text, enc);
            return path;
        }

        /// <summary>
        /// メニュー項目を表示名で探してクリックする
        /// </summary>
        public static void Click(ToolStrip strip, string text)
        {
            Find(strip.Items, text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Searches depth-first through nested drop-down menus and returns the first item whose
        /// Text matches exactly, or null when none does.
        /// </summary>
        private static ToolStripItem Find(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Text == text)
                {
                    return item;
                }
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = menu == null ? null : Find(menu.DropDownItems, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 画面上の部品を名前で探す
        /// </summary>
        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and Single throws unless exactly one control has this
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// 条件を満たすまで（最長5秒）メッセージを処理する
        /// </summary>
        public static void Wait(Func<bool> done)
        {
            // Returns after the limit even if done is still false, so callers must check the
            // condition themselves afterwards.
            DateTime limit = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// 表示されたモーダルダイアログに答え、そのタイトルを記録する
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        /// <summary>
        /// A Forms timer ticks on the UI thread, including inside a modal ShowDialog loop, so it
        /// can answer dialogs while test code is blocked waiting on them.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <param name="answer">ダイアログへの答え（nullなら答えない）</param>
        public Dialogs(Func<Form, DialogResult?> answer)
        {
            this.timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot so the loop does not walk the live OpenForms collection
                // while answered forms are closing.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    DialogResult? result = answer(form);
                    if (result != null)
                    {
                        this.Shown.Add(form.Text);
                        // Setting DialogResult on a modal form ends its ShowDialog with this
                        // value.
                        form.DialogResult = result.Value;
                    }
                }
            };
            this.timer.Start();
        }

        /// <summary>
        /// Gives the same answer to every modal form.
        /// </summary>
        public Dialogs(DialogResult result) : this(f => result)
        {
        }

        public void Dispose()
        {
            this.timer.Dispose();
        }
    }
}
