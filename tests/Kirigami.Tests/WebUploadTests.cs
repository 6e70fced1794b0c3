/*
 * Tests the upload dialog against an HttpListener on the loopback address. UseFreePort picks a
 * port and points the WebUploadUrl setting at it. Receive answers one request on a background task
 * and returns its body. The tests click Upload, then check the multipart fields, the attached
 * picture and the result label. The listener binds the port only after the probe releases it, so
 * the port must stay free in between.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// Web Up: テストが127.0.0.1に立てた受け手へのアップロード
    /// </summary>
    public class WebUploadTests
    {
        /// <summary>
        /// 空いているポートのアドレスを設定WebUploadUrlにする
        /// </summary>
        static string UseFreePort()
        {
            // Port 0 lets the system choose an unused port; the probe is stopped so that
            // HttpListener can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            Properties.Settings.Default["WebUploadUrl"] = url;
            return url;
        }

        /// <summary>
        /// 一回だけ受け付け、受けた本文を返す受け手
        /// </summary>
        static Task<byte[]> Receive(HttpListener listener, int status, string answer)
        {
            return Task.Run(() =>
            {
                // GetContext blocks until one request arrives. An assertion that fails on this
                // task surfaces when the test waits on the task or reads its Result.
                HttpListenerContext ctx = listener.GetContext();
                Assert.StartsWith("multipart/form-data", ctx.Request.ContentType);
                MemoryStream body = new MemoryStream();
                ctx.Request.InputStream.CopyTo(body);
                ctx.Response.StatusCode = status;
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                return body.ToArray();
            });
        }

        static FormWebUpload OpenDialog(string dir)
        {
            string file = Path.Combine(dir, "WebWork.png");
            new Bitmap(40, 40).Save(file, ImageFormat.Png);
            // FormDesignerと同じ渡し方(パスの前にスペース)
            FormWebUpload form = new FormWebUpload { FilePath = " " + file, FoldMode = 1, Division = 4, InitInfo = new ClsInitInfo() };
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void UploadPostsTheFieldsThePatternAndThePicture()
        {
            string url = UseFreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            try
            {
                // Receive runs on a background task, so it can answer while the click is handled
                // on the test thread.
                Task<byte[]> received = Receive(listener, 200, "No.12");
                ClsInitInfo init = new ClsInitInfo();
                init.clsWebUpload.strNickName = "はさみ";
                init.clsWebUpload.strEMail = "kami@example.com";
                init.clsWebUpload.strDelKey = "1234";
                init.clsWebUpload.strComment = "雪の結晶";
                string workDir, result = null;
                using (FormDesigner designer = DesignerTests.Open(4, 1, init, out workDir))
                {
                    // デザイナーのWeb Upは作品をWorkDir/WebWork.pngに書き、アップロード画面をモーダルで開く
                    Ui.WhileModal(dialog =>
                    {
                        Ui.Click(dialog, "grBtnUpload");
                        result = Ui.Get<Label>(dialog, "lblResult").Text;
                        dialog.Close();
                    }, () => Ui.Click(designer, "gradBtnWeb"));
                }
                Assert.True(received.Wait(10000));
                Assert.Contains("No.12", result);
                string text = Encoding.UTF8.GetString(received.Result);
                string[][] fields =
                {
                    new[] { "NickName", "はさみ" }, new[] { "EMail", "kami@example.com" }, new[] { "DelKey", "1234" },
                    new[] { "Comment", "雪の結晶" }, new[] { "FoldMode", "1" }, new[] { "Division", "4" },
                };
                foreach (string[] field in fields)
                {
                    // Each text field must be a part whose name, quoted or not, is followed by
                    // more header lines, a blank line, the value and CRLF; for example, NickName
                    // must be followed by はさみ.
                    Assert.Matches("name=\"?" + field[0] + "\"?\r\n(.+\r\n)*\r\n" + field[1] + "\r\n", text);
                }
                Assert.Matches("name=\"?Image\"?; filename=\"?WebWork.png\"?", text);
                // Both byte arrays are turned into dash-separated hex so that Contains can find
                // the saved WebWork.png bytes inside the request body.
                string bytes = BitConverter.ToString(received.Result);
                Assert.Contains(BitConverter.ToString(File.ReadAllBytes(Path.Combine(workDir, "WebWork.png"))), bytes);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void RefusedOrUnreachableUploadShowsTheErrorAndStaysOpen()
        {
            string url = UseFreePort();
            using (FormWebUpload form = OpenDialog(Ui.NewWorkDir()))
            {
                // 受け手がいない
                Ui.Click(form, "grBtnUpload");
                Assert.StartsWith("アップロードに失敗しました。", Ui.Get<Label>(form, "lblResult").Text);
                Assert.True(form.Visible);

                // 受け手が断る
                HttpListener listener = new HttpListener();
                listener.Prefixes.Add(url);
                listener.Start();
                // A 400 reply with a body is shown as the failure text, then the status in
                // brackets, then the reply text.
                Task<byte[]> received = Receive(listener, 400, "no picture");
                Ui.Click(form, "grBtnUpload");
                Assert.True(received.Wait(10000));
                listener.Close();
                Assert.Equal("アップロードに失敗しました。(400) no picture", Ui.Get<Label>(form, "lblResult").Text);
                Assert.True(form.Visible);
            }
        }
    }
}
