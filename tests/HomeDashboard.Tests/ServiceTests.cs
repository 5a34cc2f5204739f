/*
 * Tests for service calls: the tiles for open calls, the detail dialog, accepting a call,
 * processing it with a reply and photos, and paging through photos. Each test starts with a fresh
 * OfficeServiceFixture and talks to it on a loopback port. Afterwards the tests read the fixture's
 * private services list to confirm what the program sent. Dialogs that a click opens, including
 * file dialogs and message boxes, are answered in order by the functions built by Press, Pick and
 * MessageOk, each of which passes on forms it does not handle. Photos are made as small one-colour
 * images in temporary folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HomeDashboard.CustomControls;
using Xunit;

namespace HomeDashboard.Tests
{
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// This message box text is expected whenever the program cannot reach the service.
        /// </summary>
        private const string NetworkMessage = "世界上最遥远的距离就是没有网络，请检查网络设置！";
        private readonly OfficeServiceFixture office = new OfficeServiceFixture();

        public void Dispose()
        {
            office.Dispose();
        }

        private string PhotoUrl(string key)
        {
            // This is the fixture's address for a stored photo, used both to compare the viewer's
            // ImageLocation and to download uploads.
            return "http://127.0.0.1:" + office.Port + "/photos/" + key;
        }

        private Dictionary<string, object> Call(string sid)
        {
            // Single throws unless exactly one call has the id, so a duplicate or missing call
            // fails the test here.
            return Ui.Get<List<Dictionary<string, object>>>(office.Service, "services").Single(s => (string)s["serviceSid"] == sid);
        }

        private static List<ServiceItem> Tiles(frmMain main)
        {
            return main.Controls["pnlBody"].Controls[0].Controls.OfType<ServiceItem>().ToList();
        }

        private static ServiceItem Tile(frmMain main, string sid)
        {
            // SingleOrDefault returns null once a call's tile is gone, which is how a processed
            // call is checked off the list.
            return Tiles(main).SingleOrDefault(t => t.ServiceSid == sid);
        }

        private static Func<Form, bool> Press(Type form, string button)
        {
            return top =>
            {
                // The type must match exactly, so a form of a derived type is passed on.
                if (top.GetType() != form) return false;
                Ui.Later(() => Ui.Click(Ui.Get<Control>(top, button)));
                return true;
            };
        }

        private static Func<Form, bool> Pick(string path, bool listed = false)
        {
            return top =>
            {
                // Only a file dialog is answered. The process dialog and message boxes are left to
                // other handlers.
                if (top is frmServiceProcess || Ui.IsMessageBox(top)) return false;
                // With listed set, the file is picked from the dialog's own list of pictures
                // instead of having its path typed in.
                if (listed) Ui.PickListed(top, path);
                else Ui.PickFile(top, path, "Open");
                return true;
            };
        }

        private static Func<Form, bool> MessageOk(List<string> messages)
        {
            return top =>
            {
                if (!Ui.IsMessageBox(top)) return false;
                messages.Add(Ui.MessageText(top));
                // Setting DialogResult closes the message box with OK, which also answers yes to a
                // confirmation.
                top.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// A photo in a folder of its own, named "photo.dat" unless a name is given: Mono's file
        /// dialog makes no thumbnail for it then, whose thread fails when the dialog closes
        /// before it is done.
        /// </summary>
        private static string Photo(Color colour, string name = "photo.dat")
        {
            // A fresh folder per photo keeps each file dialog free of other test files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(colour);
                // A name ending in .gif gets GIF bytes. Any other name, including the default
                // "photo.dat", gets PNG bytes.
                bitmap.Save(path, name.EndsWith(".gif") ? ImageFormat.Gif : ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void ServiceSectionShowsATileForEachOpenCall()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                List<ServiceItem> tiles = Tiles(main);
                // Tiles follow the service's call order, one per open call.
                Assert.Equal(new[] { "s001", "s002", "s003", "s004" }, tiles.Select(t => t.ServiceSid));
                ServiceItem waiting = tiles[0];
                // The age is measured from the call's publish time. Only the day count is fixed,
                // because hours and minutes may roll over while the test runs.
                TimeSpan age = DateTime.Now - new DateTime(2026, 12, 1, 9, 30, 0);
                Assert.Equal("保洁投诉", waiting.ItemType);
                Assert.Matches("^已经发布" + age.Days + @"天\d+小时\d+分$", waiting.ItemTitle1);
                Assert.Equal("2026-12-01 09:30 发布", waiting.ItemTitle2);
                Assert.Equal("12幢301室", waiting.ItemTitle3);
                Assert.Equal("NO.20261201001", waiting.ItemTitle4);
                // The waiting call's number uses the waiting accent colour and frame 0 of its
                // complaint background. The accepted repair call below uses another colour and
                // repair_2.
                Assert.Equal(Color.FromArgb(161, 75, 63), Ui.Get<Label>(waiting, "lblItemTitle4").ForeColor);
                Assert.Equal(Ui.Frame("complaint_1.png", 347, 0), Ui.Middle(waiting.BackgroundImage));
                ServiceItem accepted = tiles[3];
                Assert.Equal(Color.FromArgb(81, 153, 186), Ui.Get<Label>(accepted, "lblItemTitle3").ForeColor);
                Assert.Equal(Ui.Frame("repair_2.png", 347, 0), Ui.Middle(accepted.BackgroundImage));
                main.Close();
            });
        }

        [Fact]
        public void DoubleClickOpensTheDetailOfTheCall()
        {
            Dictionary<string, object> seen = new Dictionary<string, object>();
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                // The handler copies the texts, colours and images it needs and then closes the
                // dialog, so the assertions can run after Ui.Run.
                Ui.Answer(form =>
                {
                    if (!(form is frmServiceDetail)) return false;
                    foreach (string name in new[] { "lblServiceNo", "lblServiceType", "lblServiceUser", "tbxServiceDesc", "lblTitle1", "lblTitle2", "lblTitle3" })
                    {
                        seen[name] = Ui.Get<Control>(form, name).Text;
                    }
                    seen["top"] = Ui.Get<Panel>(form, "pnlTop").BackColor;
                    seen["flow"] = Ui.Middle(Ui.Get<PictureBox>(form, "pbxFlow").BackgroundImage);
                    seen["process"] = Ui.Middle(Ui.Get<CommandButton>(form, "btnProcess").NormalImage);
                    seen["photos"] = string.Join(";", Ui.Get<List<string>>(Ui.Get<PictureViewer>(form, "imageViewer1"), "lstImages"));
                    Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnClose")));
                    return true;
                });
                Ui.DoubleClick(Tile(main, "s004"));
                main.Close();
            });
            Assert.Equal("NO.20261208004", seen["lblServiceNo"]);
            Assert.Equal("物业报修", seen["lblServiceType"]);
            Assert.Equal("负责人：u001", seen["lblServiceUser"]);
            Assert.Equal("单元门禁无法刷卡开门。", seen["tbxServiceDesc"]);
            Assert.Equal("2026-12-08 08:15 发布", seen["lblTitle1"]);
            Assert.Equal("业主电话：13800000004", seen["lblTitle2"]);
            Assert.Equal("物业已响应，等待处理", seen["lblTitle3"]);
            // The accepted call s004 gives the detail dialog a light blue top bar, flow frame 2
            // and the second process button image.
            Assert.Equal(Color.FromArgb(0xa9, 0xe4, 0xff), seen["top"]);
            Assert.Equal(Ui.Frame("flow-2.png", 22, 0), seen["flow"]);
            Assert.Equal(Ui.Frame("detail-process2.png", 93, 0), seen["process"]);
            // The detail dialog shows the call's photos in the service's order.
            Assert.Equal("call-4.png;call-1.png;call-2.png", seen["photos"]);
        }

        [Fact]
        public void AcceptingAWaitingCallGivesItTheNewStatusInTheList()
        {
            List<string> messages = new List<string>();
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                // The handlers press process in the detail dialog, then confirm the message box
                // that asks whether to accept.
                Ui.Answer(Press(typeof(frmServiceDetail), "btnProcess"), MessageOk(messages));
                Ui.DoubleClick(Tile(main, "s001"));
                // The tile is looked up again after the dialog closes, so the assertions see the
                // list as it stands then.
                ServiceItem tile = Tile(main, "s001");
                // Accepting sets status "2" and makes the signed-in user, u001, the handler. The
                // tile switches to the complaint_2 background.
                Assert.Equal("2", tile.ServiceStatus);
                Assert.Equal("u001", tile.ServiceUser);
                Assert.Equal(Ui.Frame("complaint_2.png", 347, 0), Ui.Middle(tile.BackgroundImage));
                main.Close();
            });
            // Only the confirmation appears; a successful accept shows no second message.
            Assert.Equal(new[] { "您确定要响应编号为NO.20261201001的服务呼叫吗?" }, messages);
        }

        [Fact]
        public void ARefusedOrUnsentAcceptShowsItsMessageAndKeepsTheDetailOpen()
        {
            List<string> messages = new List<string>();
            Ui.Run(() =>
            {
                // The list was read before another user accepted the call.
                frmServiceDetail detail = new frmServiceDetail();
                // The form is given status "1" although the service already holds s003 as
                // accepted, so the service must refuse the accept.
                detail.ServiceNo = "NO.20261205003";
                detail.ServiceSid = "s003";
                detail.ServiceStatus = "1";
                detail.Show();
                // Each click brings two message boxes: the confirmation, then the result.
                Ui.Answer(MessageOk(messages), MessageOk(messages));
                Ui.Click(Ui.Get<Control>(detail, "btnProcess"));
                // With the service stopped, the second click must end in the network message
                // instead.
                office.Service.Stop();
                Ui.Answer(MessageOk(messages), MessageOk(messages));
                Ui.Click(Ui.Get<Control>(detail, "btnProcess"));
                // Neither failure may close the dialog or set a result.
                Assert.Equal(DialogResult.None, detail.DialogResult);
                Assert.True(detail.Visible);
                detail.Close();
            });
            Assert.Equal("该服务呼叫已被响应", messages[1]);
            Assert.Equal(NetworkMessage, messages[3]);
            // The refused accept leaves the call with the user who already holds it.
            Assert.Equal("u002", Call("s003")["serviceUser"]);
        }

        [Fact]
        public void ProcessingACallSendsTheReplyAndPhotosAndTakesItOffTheList()
        {
            string first = Photo(Color.Red);
            // The second is a GIF, picked from the dialog's list of pictures.
            string second = Photo(Color.Blue, "photo.gif");
            // The GIF's bytes are read now, because the file is deleted in the finally block
            // before the downloads are compared.
            byte[] secondBytes = File.ReadAllBytes(second);
            string[] replies = null;
            string description = null;
            List<string> keys = null;
            // The quick replies are read beside the program, which is the test host here; a line
            // with no full-width colon is no reply.
            string beside = Path.Combine(Application.StartupPath, "ReplyMessage.txt");
            // The file is written only if none exists, and only a file the test wrote is deleted
            // afterwards.
            bool placed = !File.Exists(beside);
            // The extra line has no full-width colon, so it must not appear in the quick-reply
            // menu checked at the end.
            if (placed) File.WriteAllText(beside, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReplyMessage.txt")) + "备注\n", System.Text.Encoding.Default);
            try
            {
                Ui.Run(() =>
                {
                    frmMain main = new frmMain();
                    main.Show();
                    // The handlers in order: press process on the detail, use the first quick
                    // reply and press the photo button, pick the first photo, press the photo
                    // button again, pick the GIF from the list, then record the keys and save.
                    Ui.Answer(
                        Press(typeof(frmServiceDetail), "btnProcess"),
                        form =>
                        {
                            if (!(form is frmServiceProcess)) return false;
                            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "cmsQuickReply");
                            replies = menu.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                            // Clicking a quick reply fills the description with that reply's full
                            // text.
                            menu.Items[0].PerformClick();
                            description = Ui.Get<TextBox>(form, "tbxProcessDesc").Text;
                            Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnImage")));
                            return true;
                        },
                        Pick(first),
                        Press(typeof(frmServiceProcess), "btnImage"),
                        Pick(second, true),
                        form =>
                        {
                            if (!(form is frmServiceProcess)) return false;
                            keys = new List<string>(Ui.Get<List<string>>(Ui.Get<PictureViewer>(form, "imageViewer1"), "lstImages"));
                            Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnSave")));
                            return true;
                        });
                    Ui.DoubleClick(Tile(main, "s003"));
                    // A processed call leaves the list, so three of the four tiles remain.
                    Assert.Null(Tile(main, "s003"));
                    Assert.Equal(3, Tiles(main).Count);
                    main.Close();
                });
            }
            finally
            {
                if (placed) File.Delete(beside);
                // The dialog opens in its last folder next time: one with no pictures.
                File.Delete(second);
            }
            Assert.Equal(new[] { "已处理", "已安排维修", "已清理" }, replies);
            Assert.Equal("您好，您反映的问题已处理完毕，感谢您的支持！", description);
            Assert.Equal(2, keys.Count);
            using (WebClient client = new WebClient())
            {
                // The second photo picked is first in the key list. Downloading each key proves
                // the uploaded bytes match the files.
                Assert.Equal(secondBytes, client.DownloadData(PhotoUrl(keys[0])));
                Assert.Equal(File.ReadAllBytes(first), client.DownloadData(PhotoUrl(keys[1])));
            }
            Dictionary<string, object> call = Call("s003");
            // The service record holds the description, the keys joined with ";", and u001 as the
            // processing user.
            Assert.Equal(description, call["processDesc"]);
            Assert.Equal(string.Join(";", keys), call["processImage"]);
            Assert.Equal("u001", call["processUser"]);
        }

        [Fact]
        public void ProcessingRefusesAnEmptyDescriptionAFifthPhotoAndAFailedUpload()
        {
            string photo = Photo(Color.Green);
            List<string> messages = new List<string>();
            Ui.Run(() =>
            {
                frmServiceProcess process = new frmServiceProcess();
                process.ServiceSid = "s003";
                process.Show();
                Label warning = Ui.Get<Label>(process, "lblMsg");
                Assert.Equal(string.Empty, warning.Text);
                // A description of only spaces counts as empty.
                Ui.Get<TextBox>(process, "tbxProcessDesc").Text = "  ";
                Ui.Click(Ui.Get<Control>(process, "btnSave"));
                Assert.Equal("请您输入处理详情后再提交处理结果。", warning.Text);
                Assert.Equal(Color.Red, warning.ForeColor);
                // The refusal is shown in the red label, and the dialog stays open with no result.
                Assert.Equal(DialogResult.None, process.DialogResult);

                office.Service.Stop();
                Ui.Answer(Pick(photo), MessageOk(messages));
                Ui.Click(Ui.Get<Control>(process, "btnImage"));
                // A failed upload adds nothing to the stored keys.
                Assert.Equal(string.Empty, Ui.Get<string>(process, "strUploadImages"));

                // Four photos are stored already.
                Ui.Set(process, "strUploadImages", "k1;k2;k3;k4");
                // With four keys stored, the photo button shows the limit message without opening
                // a file dialog, so only a message box is answered.
                Ui.Answer(MessageOk(messages));
                Ui.Click(Ui.Get<Control>(process, "btnImage"));
                process.Close();
            });
            Assert.StartsWith("照片上传失败", messages[0]);
            Assert.Equal("服务处理照片最多只能上传4张！", messages[1]);
            // None of the refused attempts changes the call's status on the service.
            Assert.Equal("2", Call("s003")["serviceStatus"]);
        }

        [Fact]
        public void PhotosPageWithTheArrowsAndOpenFullSize()
        {
            Dictionary<string, object> seen = new Dictionary<string, object>();
            Ui.Run(() =>
            {
                frmServiceDetail detail = new frmServiceDetail();
                PictureViewer viewer = Ui.Get<PictureViewer>(detail, "imageViewer1");
                Label page = Ui.Get<Label>(viewer, "lblPage");
                CommandButton left = Ui.Get<CommandButton>(viewer, "btnLeft");
                CommandButton right = Ui.Get<CommandButton>(viewer, "btnRight");
                PictureBox picture = Ui.Get<PictureBox>(viewer, "pbxImage");
                // Mono's PictureBox refuses a new address while it still loads the last one, and
                // the test clicks faster than a person.
                picture.WaitOnLoad = true;
                // Setting ServiceImages loads the viewer from the first name, with the page shown
                // as "1 / 3".
                detail.ServiceStatus = "2";
                detail.ServiceImages = "call-4.png;call-1.png;call-2.png";
                detail.Show();
                Assert.Equal("1 / 3", page.Text);
                Assert.Equal(PhotoUrl("call-4.png"), picture.ImageLocation);
                Assert.False(left.Enabled);
                // At either end the arrow is disabled and shows frame 3.
                Assert.Equal(Ui.Frame("arrow-left.png", 36, 3), Ui.Middle(left.NormalImage));
                Ui.Click(right);
                Ui.Click(right);
                Assert.Equal("3 / 3", page.Text);
                Assert.Equal(PhotoUrl("call-2.png"), picture.ImageLocation);
                Assert.False(right.Enabled);
                Assert.Equal(Ui.Frame("arrow-right.png", 36, 3), Ui.Middle(right.NormalImage));
                Ui.Click(left);
                Assert.Equal("2 / 3", page.Text);
                Assert.True(right.Enabled && left.Enabled);

                // Three rounds of three photos each: more than the two connections the runtime
                // keeps to the service, so a photo that holds its connection blocks what follows.
                for (int round = 0; round < 3; round++)
                {
                    // Clicking the picture opens the full-size viewer at the current photo, 2 of
                    // 3. Its right arrow moves to 3 of 3, a portrait image, and hides itself at
                    // the end. Its left arrow goes back before the viewer closes.
                    Ui.Answer(form =>
                    {
                        if (!(form is frmViewer)) return false;
                        Label index = Ui.Get<Label>(form, "lblIndex");
                        ImageViewer image = Ui.Get<ImageViewer>(form, "imageViewer1");
                        seen["index"] = index.Text;
                        seen["size"] = image.Image.Size;
                        seen["arrows"] = Ui.Get<Control>(form, "btnLeft").Visible && Ui.Get<Control>(form, "btnRight").Visible;
                        Ui.Later(() =>
                        {
                            Ui.Click(Ui.Get<Control>(form, "btnRight"));
                            seen["next"] = index.Text;
                            seen["nextSize"] = image.Image.Size;
                            seen["right"] = Ui.Get<Control>(form, "btnRight").Visible;
                            Ui.Click(Ui.Get<Control>(form, "btnLeft"));
                            seen["back"] = index.Text;
                            Ui.Click(Ui.Get<Control>(form, "btnClose"));
                        });
                        return true;
                    });
                    Ui.Click(picture);
                }
                // A new, shorter list is shown from its first photo.
                detail.ServiceImages = "call-1.png";
                Assert.Equal("1 / 1", page.Text);
                Assert.Equal(PhotoUrl("call-1.png"), picture.ImageLocation);
                Assert.False(left.Enabled || right.Enabled);
                detail.Close();
                // After nine photo fetches, the main form must still load tiles from the service.
                frmMain main = new frmMain();
                main.Show();
                seen["tiles"] = Tiles(main).Count;
                main.Close();
            });
            Assert.Equal("2 / 3", seen["index"]);
            Assert.Equal(new Size(400, 300), seen["size"]);
            Assert.Equal(true, seen["arrows"]);
            Assert.Equal("3 / 3", seen["next"]);
            // The third photo is portrait, so its size differs from the second's, which shows that
            // the viewer really loaded a different image.
            Assert.Equal(new Size(300, 400), seen["nextSize"]);
            Assert.Equal(false, seen["right"]);
            Assert.Equal("2 / 3", seen["back"]);
            Assert.NotEqual(0, seen["tiles"]);
        }
    }
}
