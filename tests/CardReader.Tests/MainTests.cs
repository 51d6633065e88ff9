/*
 * End-to-end xUnit tests of the Main window, run through the helper fixtures. Each test builds
 * only the reader folder, SAP system and window it needs, in using blocks, so leaving out a
 * fixture is how a test makes the reader or SAP absent. The tests switch the toggle, click
 * linkLabel2 to read, click linkLabel1 to check SAP, or press Save. They then check the text
 * boxes, labels, picture, the window's private card data, the boxes closed on the way and the rows
 * SAP stored.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CardReader.Tests
{
    public class MainTests
    {
        /// <summary>
        /// These are in the same order as the values expected in
        /// ReadFillsEveryFieldThePhotoAndTheCard, and they are also used to check that every box is
        /// cleared.
        /// </summary>
        private static readonly string[] Fields =
        {
            "Name_Txt", "NationOrCountry_Txt", "Sex_Txt", "BornDate_Txt", "Issue_Txt", "IDCardNum_Txt", "Address_Txt",
            "EnName_Txt", "CnName_Txt", "PassNum_Txt", "VisaTimes_Txt", "ExpiredDate_Txt", "CardType_Txt"
        };

        [Fact]
        public void StartOpensTheWindowWithTheReaderOff()
        {
            using (var window = new TestWindow())
            {
                Assert.Equal("远景制药身份证识别", window.Form.Text);
                Assert.NotNull(window.Form.Icon);
                Assert.False(window.Control<CheckBox>("metroToggle").Checked);
                Assert.False(window.Control<Button>("SaveBtn").Enabled);
            }
        }

        [Fact]
        public void ConnectWithAReaderEnablesSaveAndMakesTheCacheFolder()
        {
            using (new TestReader())
            using (var window = new TestWindow())
            {
                // Deleted first, so that the check below proves connecting creates the folder
                // instead of finding it from an earlier run.
                var cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache");
                if (Directory.Exists(cache))
                {
                    Directory.Delete(cache, true);
                }
                window.Toggle(true);

                Assert.Equal("SN：SAM-42", window.Text("Sn_Lab"));
                Assert.Equal("设备连接成功", window.Text("messageLab"));
                Assert.True(window.Control<Button>("SaveBtn").Enabled);
                Assert.True(Directory.Exists(cache));
                Assert.Empty(window.Boxes);
            }
        }

        [Fact]
        public void ConnectWithNoReaderWarnsAndFlipsTheToggleBack()
        {
            using (var window = new TestWindow())
            {
                window.Toggle(true);

                // Exactly one box is expected, with caption 设备连接失败 and text starting 未能检测到读卡设备.
                Assert.StartsWith("设备连接失败|未能检测到读卡设备", window.Boxes.Single());
                Assert.False(window.Control<CheckBox>("metroToggle").Checked);
                Assert.False(window.Control<Button>("SaveBtn").Enabled);
            }
        }

        [Fact]
        public void ReadFillsEveryFieldThePhotoAndTheCard()
        {
            using (var reader = new TestReader())
            using (var window = new TestWindow())
            {
                reader.PutCard(1);
                window.Toggle(true);
                window.Click("linkLabel2");

                // Validity is expected as the effective and expiry dates joined by " - ", and type
                // 1 as 居民身份证.
                Assert.Equal(new[]
                {
                    "李四", "汉", "女", "19851203", "上海市公安局黄浦分局", "310101198512030022", "上海市黄浦区测试路2号",
                    "LI SI", "李四", "H0012345", "2", "20150601 - 20350601", "居民身份证"
                }, Fields.Select(window.Text));
                var picture = window.Control<PictureBox>("IDpictureBox");
                var watch = Stopwatch.StartNew();
                // The photo can arrive after the click returns, so messages are pumped for up to
                // five seconds until an image 20 pixels wide appears.
                while (picture.Image?.Width != 20 && watch.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                }
                // The card's photo, not the picture box's error image.
                Assert.Equal(new Size(20, 25), picture.Image.Size);
                var card = window.CardInfo;
                // Sn comes from the SAM id, and the two dates are kept apart rather than as the
                // joined text.
                Assert.Equal(new object[] {"SAM-42", "李四", "310101198512030022", "20150601", "20350601"},
                    new object[] {card.Sn, card.Name, card.IDCardNum, card.EffectedDate, card.ExpiredDate});
                // The photo is sent as a Base64 JPEG.
                Assert.Equal(new byte[] {0xFF, 0xD8}, Convert.FromBase64String(card.Photo).Take(2));
            }
        }

        [Theory]
        [InlineData(2, "港澳台居住证")]
        [InlineData(3, "外国人居住证")]
        public void ReadShowsTheTypeOfOtherCards(int type, string text)
        {
            using (var reader = new TestReader())
            using (var window = new TestWindow())
            {
                reader.PutCard(type);
                window.Toggle(true);
                window.Click("linkLabel2");

                Assert.Equal(text, window.Text("CardType_Txt"));
            }
        }

        [Fact]
        public void ReadWithNoCardAndDisconnectClearTheFields()
        {
            using (var reader = new TestReader())
            using (var window = new TestWindow())
            {
                reader.PutCard(1);
                window.Toggle(true);
                window.Click("linkLabel2");
                // A second read with no card must clear every text box and IDCardNum but keep Sn,
                // which belongs to the reader.
                reader.TakeCard();
                window.Click("linkLabel2");

                Assert.All(Fields, field => Assert.Equal("", window.Text(field)));
                Assert.Null(window.CardInfo.IDCardNum);
                Assert.Equal("SAM-42", window.CardInfo.Sn);

                reader.PutCard(1);
                window.Click("linkLabel2");
                // Switching off after a successful read clears the fields too and disables Save.
                window.Toggle(false);

                Assert.All(Fields, field => Assert.Equal("", window.Text(field)));
                Assert.False(window.Control<Button>("SaveBtn").Enabled);
            }
        }

        [Fact]
        public void SaveSendsTheCardOnTheReaderToSap()
        {
            using (var reader = new TestReader())
            using (var sap = new TestSapSystem())
            using (var window = new TestWindow())
            {
                reader.PutCard(1);
                window.Toggle(true);
                // No read link is clicked first, so saving is expected to read the card on the
                // reader itself.
                window.Save();

                Assert.Equal("李四,保存至SAP系统成功！", window.Text("messageLab"));
                // One row in ZHR_ICTYP_T field order, with values that the server decoded from
                // Base64: sex, birth date, address, issuer, the validity dates and the SAM id as
                // ZSBID.
                Assert.Equal(new[]
                {
                    "NACHN=李四\tGESCH=女\tGBDAT=19851203\tLOCAT=上海市黄浦区测试路2号\tICNUM=310101198512030022" +
                    "\tAUTH1=上海市公安局黄浦分局\tUSEFR=20150601\tUSETO=20350601\tZSBID=SAM-42"
                }, sap.Rows("ZHR_ICTYP_T"));
                // HRPIC holds Photo's Base64 text unchanged, since the server decodes only the
                // Base64 layer of the wire format.
                Assert.Equal(new[] {"ICNUM=310101198512030022\tHRPIC=" + window.CardInfo.Photo}, sap.Rows("ZHR_PHOTO_T"));
            }
        }

        [Fact]
        public void SaveAfterTheCardWasTakenSendsNothing()
        {
            using (var reader = new TestReader())
            using (var sap = new TestSapSystem())
            using (var window = new TestWindow())
            {
                reader.PutCard(1);
                window.Toggle(true);
                window.Click("linkLabel2");
                reader.TakeCard();
                // The card was read before it was taken, yet the save is expected to find no card,
                // store no row and open no box.
                window.Save();

                Assert.Equal("未读取到身份证数据，请检查。", window.Text("messageLab"));
                Assert.Empty(sap.Rows("ZHR_ICTYP_T"));
                Assert.Empty(window.Boxes);
            }
        }

        [Fact]
        public void SaveWithSapDownShowsTheError()
        {
            using (var reader = new TestReader())
            using (var window = new TestWindow())
            {
                reader.PutCard(1);
                window.Toggle(true);
                // Nothing listens on the SAP port here, so exactly one box captioned 警告 is
                // expected, and the status label keeps the connection text.
                window.Save();

                Assert.StartsWith("警告|", window.Boxes.Single());
                Assert.Equal("设备连接成功", window.Text("messageLab"));
            }
        }

        [Fact]
        public void PingAnswersWhileSapIsUpAndFailsWhenItIsDown()
        {
            using (var window = new TestWindow())
            {
                using (new TestSapSystem())
                {
                    window.Click("linkLabel1");
                    // As in a new ConnectInterface whose destination the manager already knows.
                    foreach (var field in new[] {"Instance", "rfcDestination"})
                    {
                        // Clearing both fields makes the next click set them up again, while the
                        // configuration stays registered with RfcDestinationManager, where a
                        // second registration throws.
                        typeof(ConnectInterface).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                    }
                    window.Click("linkLabel1");
                }
                // One success box per click, both taken while the system was up.
                Assert.Equal(new[] {"提示|SAP连接正常", "提示|SAP连接正常"}, window.Boxes);

                // The system is disposed by now and its port closed, so the exception escapes the
                // click handler and reaches the test wrapped by reflection.
                var error = Assert.Throws<TargetInvocationException>(() => window.Click("linkLabel1"));
                Assert.StartsWith("Connection Failure Error: ", error.InnerException.Message);
            }
        }
    }
}
