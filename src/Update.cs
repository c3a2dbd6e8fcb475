/*
 * Checks an online update service for a newer release of the application and, if the user agrees,
 * downloads it as a zip, extracts it into a per-instance temporary folder, starts the first EXE
 * found there and exits the application. Execution drives the flow: it probes internet
 * reachability, creates the temporary folder, picks an API root by UI culture with a fallback, and
 * calls CheckLatestVersion, which fills latest_ver_setup from the service's JSON. After the user
 * confirms, UpdateSetup starts an asynchronous download, and the two WebClient event handlers
 * report progress and finish the job. Flag_Setup is raised while the download is pending, so
 * callers can poll it until the completion handler clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CommonTools;
using RM3546Application.Properties;

namespace RM3546Application
{
    class Update
    {
        #region Constant
        /// <summary>
        /// URL-encoded with WebUtility.UrlEncode before being appended after "model=", so the space
        /// becomes '+', giving "model=RM3546+Application".
        /// </summary>
        private const string Model = "RM3546 Application";
        /// <summary>
        /// Appended to whichever API root is chosen; the latest-version request and the endpoint
        /// probe both use this path.
        /// </summary>
        private const string PathGetItemLatestVersion = "items/latest_version?model=";
        private const string PathGetItemPublicDownload = "items/public/download?type=app&form=zip&model=";
        /// <summary>
        /// Both local names are combined with FolderTemporary: the zip is saved as download.zip and
        /// extracted into the extract subfolder beside it.
        /// </summary>
        private const string FileDownloadZipLocal = "download.zip";
        private const string FolderExtract = "extract";
        /// <summary>
        /// The zh-CN roots are tried first for a Chinese UI culture, and each root pair also serves
        /// as the fallback for the other.
        /// </summary>
        private const string UriLatestSetupRoot = "https://cloud.updates.example/api/";
        private const string UriLatestSetupRootChinese = "https://cn.updates.example/api/";
        private const string UriCheckInternet = "https://cloud.updates.example/app/";
        private const string UriCheckInternetChinese = "https://cn.updates.example/app/";
        #endregion

        #region Member Variables
        /// <summary>
        /// Set true by UpdateSetup before the asynchronous download starts and set false by the
        /// completion handler or by UpdateSetup's catch; if Execution returns before UpdateSetup,
        /// it stays false, so a caller's polling loop such as Form_Version's ends immediately.
        /// </summary>
        public bool Flag_Setup;
        /// <summary>
        /// A fresh folder under the user temp path named by a new GUID in braces ("B" format), so
        /// each Update instance gets its own download and extract location; it is created only once
        /// Execution passes the internet check.
        /// </summary>
        private readonly string FolderTemporary = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("B"));
        private readonly string AppName = RM3546Application.Properties.Resources.StrAppName;

        /// <summary>
        /// Null after a failed read or parse; Execution uses that null to choose between the
        /// failure message and the already-latest message.
        /// </summary>
        private LatestVersionSetup latest_ver_setup;
        /// <summary>
        /// Reassigned by every request method; the instance created in UpdateSetup is the one the
        /// progress and completion handlers cancel and dispose.
        /// </summary>
        private WebClient webclient;
        /// <summary>
        /// Created and shown by UpdateSetup, updated and polled for cancel by the progress handler,
        /// and closed by the completion handler.
        /// </summary>
        private Form_Progress progress;
        #endregion

        #region Constructor
        public Update()
        {
            Flag_Setup = false;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Do execution.
        /// </summary>
        public void Execution(bool dispmsg = true)
        {
            string UriLatestSetup;

            //Return if there is no internet connection.
            if (!CheckInternetConnection())
            {
                // With dispmsg false this failure and the ones below return silently, but the
                // update confirmation further down is still shown when a newer version exists.
                if (dispmsg)
                {
                    //You are not connected to the Internet.
                    MessageBox.Show(Resources.Msg_Update_Not_Connect, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            //Create temporary folder.
            Directory.CreateDirectory(FolderTemporary);

            //Determination of API endpoints 
            if (Thread.CurrentThread.CurrentUICulture.Name.Contains("zh-CN"))
            {
                // Only the first-choice root is probed; if it fails the other root is used without
                // a probe, so for a zh-CN culture with an unreachable Chinese API the global root
                // is taken as is.
                UriLatestSetup = (CheckApiOk(UriLatestSetupRootChinese)) ? UriLatestSetupRootChinese : UriLatestSetupRoot;
            }
            else
            {
                UriLatestSetup = (CheckApiOk(UriLatestSetupRoot)) ? UriLatestSetupRoot : UriLatestSetupRootChinese;
            }
            // False means either that the version could not be read (latest_ver_setup is null) or
            // that the installed version is not older; the null test below tells the two apart.
            if (!CheckLatestVersion(UriLatestSetup))
            {
                if (dispmsg && latest_ver_setup == null)
                {
                    //The version could not be read.
                    MessageBox.Show(Resources.Msg_Update_Fail, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (dispmsg)
                {
                    //It is the latest version.
                    MessageBox.Show(string.Format(Resources.Msg_Update_Latest, GetVersionString(Assembly.GetExecutingAssembly().GetName().Version.ToString())), AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            //Display an update message.
            if (MessageBox.Show(string.Format(Resources.Msg_Update_Not_Latest, GetVersionString(latest_ver_setup.Version)), AppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                // The default button is Cancel (Button2), and any result other than OK ends the
                // check without downloading.
                return;
            }

            //Perform the update process.
            UpdateSetup(UriLatestSetup);
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Check if there is an internet connection:
        /// </summary>
        /// <returns>true if the connection check succeeded.</returns>
        private bool CheckInternetConnection()
        {
            bool flag = false;

            try
            {
                // Sets TLS 1.2 for the whole process through ServicePointManager, so the later
                // WebClient requests in this class use it as well.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Thread.CurrentThread.CurrentUICulture.Name.Contains("zh-CN") ? UriCheckInternetChinese : UriCheckInternet);
                request.Method = "GET";
                // Proxy null sends the probe directly, bypassing the system proxy, and the 5000 ms
                // timeout bounds how long Execution blocks here.
                request.Proxy = null;
                request.Timeout = 5000;

                // GetResponse throws a WebException for error statuses and timeouts, which the
                // catch turns into false; a non-throwing status other than 200 reaches the else
                // branch.
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Determine if API endpoints are available.
        /// </summary>
        /// <param name="uri">API root</param>
        /// <returns>true if the endpoint answered.</returns>
        private bool CheckApiOk(string uri)
        {
            try
            {
                // Requests the same latest-version URL that CheckLatestVersion reads; the body is
                // discarded and only whether the download throws decides the result, so a working
                // root is queried twice.
                Uri uri_ = new Uri(string.Format("{0}{1}{2}", uri, PathGetItemLatestVersion, WebUtility.UrlEncode(Model)));
                webclient = new WebClient();
                webclient.DownloadString(uri_);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check the latest version:
        /// </summary>
        /// <param name="uri">API root</param>
        /// <returns>true if a newer version is available.</returns>
        private bool CheckLatestVersion(string uri)
        {
            bool flag = false;

            try
            {
                Uri uri_ = new Uri(string.Format("{0}{1}{2}", uri, PathGetItemLatestVersion, WebUtility.UrlEncode(Model)));
                webclient = new WebClient();
                string result = webclient.DownloadString(uri_);

                // Reset first so that if parsing throws, the field is null; the catch below also
                // nulls it.
                latest_ver_setup = null;
                latest_ver_setup = Json2Object<LatestVersionSetup>(result);
                // Runs before the null checks, so a missing response object or version field
                // throws a NullReferenceException here and reaches the catch, which makes
                // Execution show the read-failure message.
                latest_ver_setup.Version = ConvertBRILAVELVersion2AssemblyVersion(latest_ver_setup.Version);
                Console.WriteLine(latest_ver_setup.Version);

                if (latest_ver_setup == null)
                {
                    return false;
                }
                if (String.IsNullOrEmpty(latest_ver_setup.Version))
                {
                    return false;
                }
                if (Tools.CompareVersion(Application.ProductVersion, latest_ver_setup.Version) == Tools.COMP_VER.OLD)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            catch (Exception)
            {
                latest_ver_setup = null;
                return false;
            }

            return flag;
        }

        /// <summary>
        /// Converts the string of JSON format to a class.
        /// </summary>
        /// <typeparam name="T">Target type</typeparam>
        /// <param name="strJson">JSON string</param>
        /// <returns>Deserialized object</returns>
        private static T Json2Object<T>(string strJson)
        {
            // DataContractJsonSerializer maps only the JSON keys named in LatestVersionSetup's
            // DataMember attributes; the string is read as UTF-8 bytes.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(strJson));
            return (T)serializer.ReadObject(stream);
        }

        /// <summary>
        /// Get display string of internal version.
        /// </summary>
        /// <param name="ver_str">Assembly version string</param>
        /// <returns>Display string</returns>
        private string GetVersionString(string ver_str)
        {
            return String.Format("V{0}", GetVersion(ver_str));
        }

        private static string GetVersion(string str_assembly_version)
        {
            string ret_str_brilavel_ver = "0.00";

            if (string.IsNullOrEmpty(str_assembly_version))
            {
                return ret_str_brilavel_ver;
            }

            //Split internal version notation.
            List<string> list_ver = str_assembly_version.Split(new[] { '.' }).ToList();
            if (list_ver == null)
            {
                return ret_str_brilavel_ver;
            }
            int count = list_ver.Count(); 

            //BRILAVEL Version ConvertIf "02" in "1.02.0" has zero, then it is omitted.
            int num2, num3;
            switch (count)
            {
                case 1:
                    ret_str_brilavel_ver = list_ver[0];
                    break;
                case 2:
                    int.TryParse(list_ver[1], out num2);
                    ret_str_brilavel_ver = list_ver[0] + "." + num2.ToString("00");
                    break;
                case 3:
                    int.TryParse(list_ver[1], out num2);
                    int.TryParse(list_ver[2], out num3);
                    ret_str_brilavel_ver = list_ver[0] + "." + num2.ToString("00");
                    if (num3 != 0)
                    {
                        ret_str_brilavel_ver += ("." + num3.ToString());
                    }
                    break;
                case 4:
                    int.TryParse(list_ver[1], out num2);
                    int.TryParse(list_ver[2], out num3);
                    int num4;
                    int.TryParse(list_ver[3], out num4);
                    ret_str_brilavel_ver = list_ver[0] + "." + num2.ToString("00");
                    if (num3 != 0)
                    {
                        ret_str_brilavel_ver += ("." + num3.ToString());
                        if (num4 != 0)
                        {
                            ret_str_brilavel_ver += ("." + num4.ToString());
                        }
                    }
                    else
                    {
                        if (num4 != 0)
                        {
                            ret_str_brilavel_ver += (".0." + num4);
                        }
                    }
                    break;
                default:
                    break;
            }

            return ret_str_brilavel_ver;
        }

        /// <summary>
        /// Get display string of Brilavel version.
        /// </summary>
        /// <param name="ver_str">Assembly version string</param>
        /// <returns>Display string</returns>
        private string GetBrilavelVersionString(string ver_str)
        {
            return string.Format("V{0}", GetBrilavelVersion(ver_str));
        }

        private static string GetBrilavelVersion(string str_assembly_version)
        {
            string ret_str_brilavel_ver = "0.00";

            if (string.IsNullOrEmpty(str_assembly_version))
            {
                return ret_str_brilavel_ver;
            }

            //Split internal version notation.
            List<string> list_ver = str_assembly_version.Split(new[] { '.' }).ToList();
            if (list_ver == null)
            {
                return ret_str_brilavel_ver;
            }
            int count = list_ver.Count(); 
            if (count < 2)
            {
                return ret_str_brilavel_ver;
            }

            //Convert the internal version notation to the BRILAVEL version notation.ex "02" in "1.02.0" has zero, then it is omitted.
            int num;
            int.TryParse(list_ver[1], out num);
            ret_str_brilavel_ver = list_ver[0] + "." + num.ToString("00");

            return ret_str_brilavel_ver;
        }

        /// <summary>
        /// Get BRILAVEL version as decimal number.
        /// </summary>
        /// <param name="_str_brilavel_ver">BRILAVEL version string</param>
        /// <returns>Version number</returns>
        private int GetVersionInteger(string _str_brilavel_ver)
        {
            // Returns 0 unless the regex finds "V", one digit, any character and two digits
            // somewhere in the string (case-insensitive); otherwise "V" and dots are removed and
            // the rest parsed, so "V1.02" gives 102 and "V1.02.3" gives 1023.
            int ret_version = 0;

            //Determine BRILAVEL version notation.
            if (!Regex.IsMatch(_str_brilavel_ver, @"V\d{1}.\d{2}", RegexOptions.IgnoreCase))
            {
                return ret_version;
            }

            //Convert BRILAVEL version string as decimal number.
            int.TryParse(_str_brilavel_ver.Replace("V", "").Replace(".", ""), out ret_version);
            return ret_version;
        }

        /// <summary>
        /// Convert BRILAVEL version to assembly version.
        /// </summary>
        /// <param name="version">BRILAVEL version string</param>
        /// <returns>Assembly version string</returns>
        public static string ConvertBRILAVELVersion2AssemblyVersion(string version)
        {
            version = version.TrimStart('V');

            string[] _arr = version.Split('.');
            string[] arr_num = new string[4];
            for (int i = 0; i < 4; i++)
            {
                if (i < _arr.Length)
                {
                    arr_num[i] = _arr[i];
                }
                else
                {
                    arr_num[i] = "0";
                }
            }

            return String.Format("{0}.{1}.{2}.{3}", arr_num[0], arr_num[1], arr_num[2], arr_num[3]);
        }

        /// <summary>
        /// The update process is performed:
        /// </summary>
        /// <param name="uri">API root</param>
        private void UpdateSetup(string uri)
        {
            // Raised before the download starts because DownloadFileAsync returns at once; from
            // here on only the completion handler, or the catch below if setup throws, clears it.
            Flag_Setup = true;

            try
            {
                string FileDownload = Path.Combine(FolderTemporary, FileDownloadZipLocal);

                // Shown modeless so the UI thread keeps pumping messages, which the WebClient
                // events and Form_Progress's Cancel flag rely on.
                progress = new Form_Progress();
                //Downloading files.
                progress.Label = Resources.Msg_Update_Download;
                progress.Show();
                

                Uri uri_ = new Uri(string.Format("{0}{1}{2}", uri, PathGetItemPublicDownload, WebUtility.UrlEncode(Model)));
                webclient = new WebClient();
                webclient.DownloadProgressChanged += setup_download_progress_changed;
                webclient.DownloadFileCompleted += setup_download_completed;
                // Saves the zip as download.zip in the temporary folder; progress and completion
                // are reported through the two handlers attached above.
                webclient.DownloadFileAsync(uri_, FileDownload);
            }
            catch (Exception)
            {
                Flag_Setup = false;
            }

            return;
        }

        private void setup_download_progress_changed(object sender, DownloadProgressChangedEventArgs e)
        {
            if (progress != null)
            {
                // ProgressPercentage runs from 0 to 100 and is passed straight to the progress
                // form.
                progress.Value = e.ProgressPercentage;

                //Cancel the download midway.
                if (progress.Cancel)
                {
                    // Cancellation is checked only when a progress event arrives; CancelAsync
                    // makes the completion handler see e.Cancelled.
                    webclient.CancelAsync();
                }
            }

            return;
        }

        private void setup_download_completed(object sender, AsyncCompletedEventArgs e)
        {
            // Disposing first is safe because the outcome is read from e below, not from the
            // client.
            webclient.Dispose();


            //End of download
            progress.Close();

            // Cancel is tested before Error, so a user cancel shows the cancel message rather than
            // a failure.
            if (e.Cancelled)
            {
                //We stopped the processing.
                MessageBox.Show(Resources.Msg_Update_Cancel, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Flag_Setup = false;
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(Resources.Msg_Update_Fail, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Flag_Setup = false;
                return;
            }


            //Decompress the downloaded ZIP file into a folder for decompression
            try
            {
                // Extracts into the extract subfolder next to the zip; a corrupt archive or an
                // existing target file throws and ends the update with the failure message.
                ZipFile.ExtractToDirectory(Path.Combine(FolderTemporary, FileDownloadZipLocal), Path.Combine(FolderTemporary, FolderExtract));
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Msg_Update_Fail, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Flag_Setup = false;
                return;
            }

            //Delete the downloaded ZIP file.
            File.Delete(Path.Combine(FolderTemporary, FileDownloadZipLocal));

            //Get the installer file (EXE) in the decompressed folder.
            string file_setup_exe = Directory.GetFiles(Path.Combine(FolderTemporary, FolderExtract), "*.exe").FirstOrDefault();
            // Only the top level of the extract folder is searched, and with several EXEs the
            // first one Directory.GetFiles returns is used.
            if (file_setup_exe != null)
            {
                //Start file in underlying association.
                try
                {
                    // The flag is cleared before Application.Exit so a caller's DoEvents polling
                    // loop can finish while the application shuts down; if starting the installer
                    // throws, the application stays open.
                    Process.Start(file_setup_exe);

                    //Close the application.
                    Flag_Setup = false;
                    Application.Exit();
                }
                catch (Exception)
                {
                    MessageBox.Show(Resources.Msg_Update_Fail, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Flag_Setup = false;
                }
            }
            else
            {
                // Writes a console-only diagnostic before showing the generic failure message to
                // the user.
                Console.WriteLine("インストーラーのEXEファイルが見つからない");
                MessageBox.Show(Resources.Msg_Update_Fail, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Flag_Setup = false;
            }
        }
        #endregion
    }

    #region Serialization target
    /// <summary>
    /// Class for setup information to be loaded from update information
    /// </summary>
    [DataContract]
    public class LatestVersionSetup
    {
        /// <summary>
        /// REST API result.
        /// </summary>
        [DataMember(Name = "result")]
        public string Result { get; set; }
        /// <summary>
        /// Latest version.
        /// </summary>
        [DataMember(Name = "version")]
        public string Version { get; set; }
        /// <summary>
        /// REST API return code.
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }
        /// <summary>
        /// REST API return reason.
        /// </summary>
        [DataMember(Name = "reason")]
        public string Reason { get; set; }
    }
    #endregion
}
