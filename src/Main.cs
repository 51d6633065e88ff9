/*
 * Drives an ID-card reader through the native termb.dll, shows what it reads on the form and
 * passes the data to ConnectInterface for sending to SAP. Turning the toggle on runs
 * DeviceConnect, which finds the reader, records its serial number, prepares the cache folder,
 * creates a fresh CardInfo and enables the read-and-send button; turning it off closes the device
 * and clears the fields. ReadCard_Click authenticates and reads a card, copies each field into the
 * text boxes and into CardInfo, exports the photo into the cache folder and stores it as Base64.
 * SendToSapBtn_Click runs a read first and sends only when an ID number and a name came back.
 * CardInfo is first created in DeviceConnect, so reads expect a successful connection before them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using log4net;
using MetroFramework;

namespace CardReader
{
    public partial class Main : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set to true only in DeviceConnect, once InitCommExt has reported a port.
        /// </summary>
        public static bool IsConnected;

        public static bool IsAuthenticate;

        public static bool IsRead_Content;

        public static bool IsRead;



        /// <summary>
        /// Holds the port number returned by InitCommExt; only positive values are ever stored
        /// here.
        /// </summary>
        public static int Port;

        public static int ComPort;

        /// <summary>
        /// Capacity, in characters, of the StringBuilder buffers given to the field getters, and
        /// also the size passed as their cbData, so the two always agree.
        /// </summary>
        public const int cbDataSize = 128;

        /// <summary>
        /// 1024 * 256 = 262144, a byte count for photo buffers.
        /// </summary>
        public const int GphotoSize = 1024 * 256;

        /// <summary>
        /// Every import below binds to this DLL by name, so it must be found on the process's DLL
        /// search path or the first call throws DllNotFoundException.
        /// </summary>
        private const string Library = "termb.dll";

        [DllImport(Library)]
        private static extern int InitComm(int port);//com - 通讯端口 1001 - USB,1-26:串口
        /// <summary>
        /// DeviceConnect treats a positive return as the connected port and zero or a negative
        /// value as no reader found.
        /// </summary>
        [DllImport(Library)]
        private static extern int InitCommExt();    //自动搜索连接

        [DllImport(Library)]
        private static extern int CloseComm();  //关闭设备

        /// <summary>
        /// ReadCard_Click calls this before every read and ignores its result, so a failed
        /// authentication only shows through Read_Content's return value.
        /// </summary>
        [DllImport(Library)]
        private static extern int Authenticate();   //卡认证

        /// <summary>
        /// ReadCard_Click treats 1, 2 or 3 as success; any other value resets CardInfo and clears
        /// the form.
        /// </summary>
        [DllImport(Library)]
        public static extern int Read_Content(int index);  //读卡数据，同时包含读老卡功能

        [DllImport(Library)]
        public static extern int ReadContent(int index);

        /// <summary>
        /// DeviceConnect passes a 128-character buffer and keeps the resulting text as DeviceId.
        /// </summary>
        [DllImport(Library)]
        private static extern int GetSAMID(StringBuilder SAMID); //读设备标识号

        [DllImport(Library)]
        private static extern int GetSAMIDEx(StringBuilder SAMID);  //DG4-II SAM 版读设备的ID号

        [DllImport(Library)]
        private static extern int GetBmpPhoto(String PhotoPath);  //取屏显位图并保存到bmp文件

        [DllImport(Library)]
        private static extern int GetBmpPhotoToMem(byte[] imageData, int cbImageData); //存储到数组

        /// <summary>
        /// Writes the photo to the path set by SetPhotoJPGPathName, so that call must come first;
        /// ReadCard_Click then opens that file.
        /// </summary>
        [DllImport(Library)]
        private static extern int GetBmpPhotoExt();   //通过JPEG转码方式

        [DllImport(Library)]
        private static extern int Reset_SAM();   //复位设备

        [DllImport(Library)]
        private static extern int GetSAMStatus();   //获取设备状态

        /// <summary>
        /// ReadCard_Click calls this with index 105 and compares the buffer with "1" and "3" to
        /// pick the card type label.
        /// </summary>
        [DllImport(Library)]
        private static extern int GetCardInfo(int index, StringBuilder value);


        [DllImport(Library)]
        private static extern int ExportCardImageV();  //竖版
        [DllImport(Library)]
        private static extern int ExportCardImageH();

        /// <summary>
        /// DeviceConnect points the library at cacheDir only after making sure the folder exists.
        /// </summary>
        [DllImport(Library)]
        private static extern int SetTempDir(String DirPath);

        [DllImport(Library)]
        private static extern int GetTempDir(StringBuilder path, int cbPath);

        [DllImport(Library)]
        private static extern void GetPhotoJPGPathName(StringBuilder path, int cbPath);

        [DllImport(Library)]
        private static extern int SetPhotoJPGPathName(String path);

        [DllImport(Library)]
        private static extern int SetCardJPGPathNameV(String path);


        [DllImport(Library)]
        private static extern int GetCardJPGPathNameV(StringBuilder path, int cbPath);


        [DllImport(Library)]
        private static extern int SetCardJPGPathNameH(String path);

        [DllImport(Library)]
        private static extern int GetCardJPGPathNameH(StringBuilder path, int cbPath);


        [DllImport(Library)]
        private static extern int getName(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getSex(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getNation(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getBirthdate(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getAddress(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getIDNum(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getIssue(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getEffectedDate(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getExpiredDate(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getBMPPhotoBase64(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getJPGPhotoBase64(StringBuilder data, int cbData);

        [DllImport(Library)]
        private static extern int getJPGCardBase64V(StringBuilder data, int cbData);//正面
        [DllImport(Library)]
        private static extern int getJPGCardBase64H(StringBuilder data, int cbData);//反面


        /*
        为了某些特殊需求 设备提供了一些HID控制功能
        函数参数nVoice:1控制音量减低,0正常音量
        */
        [DllImport(Library)]
        private static extern int HIDVoice(int nVoice);

        /*
        IC 实现的二次开发功能
        可用于二次设计开发
        以下封装了IC卡读写,IC设备查询,设置功能
        iPort参数备用,固定写100

        data为写入的数据,cbdata为写入数据的大小
        key为keyA
        snr 为设备识别整型数


        函数的返回值说明
        0: 操作成功
        1: 设备不匹配
        2: 发送数据,通过设备转发数据到身份证卡片,写卡失败
        3: 发送数据,通过手持设备转发到身份证卡片,读卡失败
        4: 系统错误
        5: 密码错
        6: IC卡数据操作失败
        7: 参数错误
        8: 找不到身份证卡片,或非法卡片
        9: 身份证IC卡数据请求读取失败
        10: 身份证IC卡数据读取不完整
        11: 验证卡片失败
        12: 设备回送数据与预期不符 */

        [DllImport(Library)]
        private static extern int IC_SetDevNum(int iPort, StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int IC_GetDevNum(int iPort, StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int IC_GetDevVersion(int iPort, StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int IC_WriteData(int iPort, int keyMode, /* keyA*/ int sector, int idx, StringBuilder key, StringBuilder data, int cbdata, ref int snr);

        [DllImport(Library)]
        private static extern int IC_ReadData(int iPort, int keyMode, int sector, int idx, StringBuilder key, StringBuilder data, int cbdata, ref int snr);

        [DllImport(Library)]
        private static extern int IC_GetICSnr(int iPort, ref int snr);

        [DllImport(Library)]
        private static extern int IC_GetIDSnr(int iPort, StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int getEnName(StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int getCnName(StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int getPassNum(StringBuilder data, int cbdata);

        [DllImport(Library)]
        private static extern int getVisaTimes();//签发次数

        /// <summary>
        /// 设备编号
        /// </summary>
        private string DeviceId { get; set; }

        /// <summary>
        /// The logger is named after the declaring type, Main, found through reflection.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The cache folder under the program directory, ended by the platform's separator so that
        /// file names can be appended to it.
        /// </summary>
        private readonly string cacheDir =
            Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "cache") + Path.DirectorySeparatorChar;

        /// <summary>
        /// Null until the first successful DeviceConnect; ReadCard_Click and SendToSapBtn_Click
        /// both dereference it.
        /// </summary>
        private CardInfoEntity CardInfo;

        public Main()
        {
            InitializeComponent();
            // Set after InitializeComponent so it overrides whatever border style the designer
            // code applied.
            FormBorderStyle = FormBorderStyle.None;
        }

        private void DeviceConnect()
        {
            try
            {
                // Lets the library search for a reader itself rather than opening a fixed port
                // through InitComm.
                var port = InitCommExt();
                if (port > 0)
                {
                    Port = port;
                    IsConnected = true;

                    var builder = new StringBuilder(cbDataSize);
                    // The return value of GetSAMID is not checked, so DeviceId is whatever text
                    // the buffer holds afterwards.
                    GetSAMID(builder);
                    DeviceId = builder.ToString();

                    //设备连接成功设置保存未可用
                    SaveBtn.Enabled = true;
                    // A new CardInfo is created for each successful connection, carrying the
                    // device serial number. A successful read fills this object; a failed read
                    // replaces it with an empty one that keeps the serial number.
                    CardInfo = new CardInfoEntity {Sn = DeviceId};

                    Sn_Lab.Text = $@"SN：{DeviceId}";
                    messageLab.Text = @"设备连接成功";
                    log.Info($@"设备连接成功，设备编号 {DeviceId}");
                    // The folder is created before SetTempDir so the library is given a directory
                    // that exists.
                    if (!Directory.Exists(cacheDir))
                    {
                        Directory.CreateDirectory(cacheDir);
                    }

                    SetTempDir(cacheDir);
                }
                else
                {
                    MetroMessageBox.Show(this, "未能检测到读卡设备，请检查设备是否正确安装。", "设备连接失败",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 120);
                    // Unchecking the toggle raises CheckedChanged, which runs DeviceDisConnect, so
                    // the switch goes back to off after a failed search.
                    metroToggle.Checked = false;
                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions from the native calls, such as the DLL failing to load;
                // on this path the toggle stays on.
                log.Error(ex.Message, ex);
                MetroMessageBox.Show(this, ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This closes the reader, clears the displayed fields and disables sending. The static
        /// connection flags and Port are left as they are.
        /// </summary>
        private void DeviceDisConnect()
        {
            // Called even when no connection was opened, because a failed connect turns the toggle
            // off and lands here.
            CloseComm();
            ClearData();
            SaveBtn.Enabled = false;
        }

        /// <summary>
        /// 清除读取数据
        /// </summary>
        public void ClearData()
        {
            // Only the text boxes are cleared; the photo box, Sn_Lab and CardInfo keep their
            // contents.
            Name_Txt.Text = "";
            NationOrCountry_Txt.Text = "";
            Sex_Txt.Text = "";
            BornDate_Txt.Text = "";
            Issue_Txt.Text = "";
            IDCardNum_Txt.Text = "";
            Address_Txt.Text = "";
            EnName_Txt.Text = "";
            CnName_Txt.Text = "";
            PassNum_Txt.Text = "";
            VisaTimes_Txt.Text = "";
            ExpiredDate_Txt.Text = "";
            CardType_Txt.Text = "";
        }

        private void ReadCard_Click(object sender, EventArgs e)
        {
            Authenticate();
            //load content
            int flag = Read_Content(1); //返回值:为0表示读卡失败，为1表示读取新版身份证成功，为2表示读取港澳台居住证成功，为3表示读取外国人永久居留证成功
            if (flag == 1 || flag == 2 || flag == 3)
            {
                // One buffer is reused for every field: each getter overwrites it, so its text is
                // copied out with ToString before the next call.
                var result = new StringBuilder(cbDataSize);
                getName(result, cbDataSize);
                Name_Txt.Text = result.ToString();
                CardInfo.Name = result.ToString();

                // Nation is shown on screen but not copied into CardInfo.
                getNation(result, cbDataSize);
                NationOrCountry_Txt.Text = result.ToString();//Nation

                getSex(result, cbDataSize);
                Sex_Txt.Text = result.ToString();
                CardInfo.Sex = result.ToString();

                getBirthdate(result, cbDataSize);
                BornDate_Txt.Text = result.ToString();
                CardInfo.BornDate = result.ToString();

                getAddress(result, cbDataSize);
                var address = result.ToString();
                Address_Txt.Text = address;
                CardInfo.Address = address;

                getIDNum(result, cbDataSize);
                IDCardNum_Txt.Text = result.ToString();
                CardInfo.IDCardNum = result.ToString();

                getIssue(result, cbDataSize);
                Issue_Txt.Text = result.ToString();
                CardInfo.Issue = result.ToString();

                getEffectedDate(result, cbDataSize);
                // The effective date is kept in a local because the next call overwrites the
                // buffer with the expiry date; for effective date A and expiry B the box shows "A
                // - B".
                var effectdate = result.ToString();
                CardInfo.EffectedDate = effectdate;
                getExpiredDate(result, cbDataSize);
                ExpiredDate_Txt.Text = $"{effectdate} - {result}"; //expire_date
                CardInfo.ExpiredDate = result.ToString();
                //本地卡
                getPassNum(result, cbDataSize);
                // Pass number, visa count, both names and the card type from here on are only
                // displayed; none of them is copied into CardInfo.
                PassNum_Txt.Text = result.ToString();
                VisaTimes_Txt.Text = getVisaTimes().ToString() ?? "";
                getEnName(result, cbDataSize);
                EnName_Txt.Text = result.ToString();
                getCnName(result, cbDataSize);
                CnName_Txt.Text = result.ToString();
                //证件类型，1-居民身份证，3-港澳台，4-外国人（暂时无法区分港澳台与外国人）
                GetCardInfo(105, result);
                // "1" gives the resident ID card label, "3" the Hong Kong/Macau/Taiwan permit, and
                // any other text, including an empty buffer, falls through to the foreigner label.
                if ("1" == result.ToString())
                {
                    CardType_Txt.Text = @"居民身份证";
                }
                else if ("3" == result.ToString())
                {
                    CardType_Txt.Text = @"港澳台居住证";
                } else
                {
                    CardType_Txt.Text = @"外国人居住证";
                }
                // With an ID number X this becomes the cache folder followed by X.jpg, so each
                // card number gets its own file and rereading the same card reuses that name.
                var photoPath = $"{cacheDir}{CardInfo.IDCardNum}.jpg";
                log.DebugFormat("cacheDir => {0}", cacheDir);
                log.DebugFormat("photoPath => {0}", photoPath);
                SetPhotoJPGPathName(photoPath);
                GetBmpPhotoExt();

                // LoadAsync loads the fixed name zp.jpg from the cache folder in the background;
                // it is a different file from photoPath, which is read below.
                IDpictureBox.LoadAsync(cacheDir +@"zp.jpg");
                // cacheDir is absolute, so Path.Combine returns photoPath unchanged. This only
                // works if the export above actually wrote the file; otherwise the Bitmap
                // constructor throws. The bitmap is disposed so that the file is not held open.
                using (var pic = new Bitmap(Path.Combine(cacheDir,photoPath)))//load the image file
                using (var ms = new MemoryStream())
                {
                    //将图片以Jpeg格式存入缓存内存流对象ms
                    pic.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    //图片的大小是byte数组的长度，创建与图片大小相等的byte数组
                    var arr = new byte[ms.Length];

                    //设置指针位置，注意这一步一定要设置，不然会出现溢出异常
                    ms.Position = 0;

                    //把缓存流数据写入位图字节数组
                    ms.Read(arr, 0, (int) ms.Length);
                    ms.Close();//关闭流

                    //通过System提供的Convert把位图字节数组转化为Base64字符串
                    // The photo is sent as a Base64 string of JPEG bytes re-encoded from the
                    // bitmap, so it is never the raw file read from disk.
                    CardInfo.Photo = Convert.ToBase64String(arr);
                }
            }

            else
            {
                // A failed read swaps in a fresh CardInfo that keeps only the device serial
                // number, and the form is cleared to match.
                CardInfo = new CardInfoEntity {Sn = DeviceId};
                ClearData();
            }
        }

        /// <summary>
        /// Wired to SaveBtn, which is also the form's AcceptButton, so Enter triggers it whenever
        /// the button is enabled; null sender and arguments are passed on since ReadCard_Click
        /// ignores them.
        /// </summary>
        private void SendToSapBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ReadCard_Click(null, null);
                // Only a read that produced both an ID number and a name goes on to be sent;
                // otherwise the label reports it and nothing is sent.
                if (string.IsNullOrEmpty(CardInfo.IDCardNum) || string.IsNullOrEmpty(CardInfo.Name))
                {
                    messageLab.Text = @"未读取到身份证数据，请检查。";
                    return;
                }
                var interfaces = ConnectInterface.GetInstance();
                // The success text is set only after SendData returns; any exception from the read
                // or the send is shown in the message box below instead.
                interfaces.SendData(CardInfo);
                messageLab.Text = string.Format(@"{0},保存至SAP系统成功！",CardInfo.Name);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }



        }

        private void TestSapConnectionClick(object sender, EventArgs e)
        {
            var interfaces = ConnectInterface.GetInstance();
            // The result is only reported in a message box; no form state changes.
            var isConnected = interfaces.TestConnection();
            if (isConnected)
                MetroMessageBox.Show(this, "SAP连接正常", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, 100);
            else
                MetroMessageBox.Show(this, "SAP连接失败", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        private void MetroToggle_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this handler only to metroToggle, so the cast yields that
            // control.
            var cb = sender as MetroFramework.Controls.MetroToggle;
            var state = cb.CheckState;
            // Any state other than Checked, including Indeterminate, disconnects.
            if (state == CheckState.Checked)
            {
                DeviceConnect();
            }
            else
            {
                DeviceDisConnect();
            }
        }
    }
}
