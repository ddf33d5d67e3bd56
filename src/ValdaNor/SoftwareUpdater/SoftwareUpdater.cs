/*
 * Checks a web endpoint for a newer version of the program and can then download and launch its
 * installer. The constructor posts an ID and current version as form fields through one shared
 * WebClient, and the upload-completion handler parses the JSON reply. It reports the result
 * through OnStatusChange and keeps the download link. DownloadNewVersionAndInstall relies on that
 * stored link, so it belongs after a NewVersion status; its completion handler starts the saved
 * Setup.msi and reports success or failure.
 */
using Newtonsoft.Json;
using ValdaNor.SoftwareVersion;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace ValdaNor.SoftwareUpdater
{
    public class SoftwareUpdater : IDisposable
    {
        /// <summary>
        /// Read from the UpdateUrl app setting; the built-in fallback is used only when that key is
        /// absent.
        /// </summary>
        private readonly Uri URI = new Uri(System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://gateway.updates.example/ValdaNorCpt/Version.php");
        /// <summary>
        /// Set only when a server reply carries a Link, and read by DownloadNewVersionAndInstall.
        /// </summary>
        private Uri LinkForNewSoftware;

        /// <summary>
        /// Relays the WebClient's download progress unchanged, always with a null sender.
        /// </summary>
        public EventHandler<DownloadProgressChangedEventArgs> OnDownloadProgressChanged;
        public EventHandler<SoftwareUpdaterEventArgs> OnStatusChange;

        public string EquipmentChecksum { get; private set; }

        /// <summary>
        /// A single client serves both the version check and the installer download, so all three
        /// handlers are attached once in the constructor. It stays null when no network was
        /// available at construction.
        /// </summary>
        private WebClient webClient;

        public SoftwareUpdater(string SentEquipmentChecksum, string currentVersion, string id, List<int> probes, List<int> adapters, List<string> interfaceSerialnumbers)
        {
            // Without a network the constructor returns before creating the client, so no request
            // is sent.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                // Raised through the caller's context, so it arrives after the caller has attached
                // its handler.
                System.Threading.SynchronizationContext.Current?.Post(_ => OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.NoNetwork)), null);
                return;
            }
            try
            {
                webClient = new WebClient();
                // Form encoding matches UploadValuesAsync, which sends the NameValueCollection as
                // form fields.
                webClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
                webClient.UploadValuesCompleted += WebClient_UploadValuesCompleted;

                //Post Data
                NameValueCollection Data = new NameValueCollection() { { "ID", id }, { "Version", currentVersion } };
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Progress, "Checking for updates..."));

                // Returns at once; the reply is handled in WebClient_UploadValuesCompleted.
                webClient.UploadValuesAsync(URI, Data);
            }
            catch (Exception ex)
            {
                // Setup exceptions are only written to the console, and no status event is raised
                // for them.
                Console.WriteLine(ex.ToString());
            }
        }

        private void WebClient_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
        {
            // Result is read only after this check, because WebClient throws on reading Result of
            // a failed upload.
            if (e.Error != null)
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Failed, "*"));
                return;
            }

            string result = Encoding.UTF8.GetString(e.Result, 0, e.Result.Length);
            Console.WriteLine(result);
            ReciveJson response = null;
            try
            {
                response = JsonConvert.DeserializeObject<ReciveJson>(result);
            }
            catch
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Failed, "Parse Error.."));
                return;
            }
            // Json.NET returns null for an empty body or a literal null, which is reported
            // separately from malformed JSON.
            if (response == null)
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Failed, "Value Error.."));
                return;
            }

            // The checksum is raised before the version status, so a listener sees both when the
            // reply holds both.
            if (response.Checksum != null)
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Checksum, response.Checksum));
            }
            if (response.Link != null)
            {
                LinkForNewSoftware = new Uri(response.Link);
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.NewVersion, response.Version));
            }
            else
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Progress, ">"));
            }

        }

        public void DownloadNewVersionAndInstall()
        {
            // The folder is created first so the download has somewhere to write Setup.msi.
            if (!Directory.Exists(Constants.Files.SetupPath))
            {
                Directory.CreateDirectory(Constants.Files.SetupPath);
            }
            webClient.DownloadFileAsync(LinkForNewSoftware, Path.Combine(Constants.Files.SetupPath, "Setup.msi"));
        }

        /// <summary>
        /// Hashes the ASCII bytes of input; characters outside ASCII become '?' before hashing.
        /// Each of the 16 hash bytes is written as two uppercase hex digits, giving 32 characters.
        /// </summary>
        public string CreateMD5Hash(string input)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            string savedPath = Path.Combine(Constants.Files.SetupPath, "Setup.msi");

            // The file must also exist on disk, so a cancelled or failed download never reaches
            // Process.Start.
            if (e.Error == null && !e.Cancelled && File.Exists(savedPath))
            {
                // Hands the .msi path to Process.Start, which launches the installer.
                Process.Start(savedPath);
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.DownloadCompleted, "Download Complete"));
            }
            else
            {
                OnStatusChange?.Invoke(null, new SoftwareUpdaterEventArgs(SoftwareUpdaterStatus.Failed, "File Error"));
            }
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            OnDownloadProgressChanged?.Invoke(null, e);
        }

        public void Dispose()
        {
            webClient?.Dispose();
        }

    }

    /// <summary>
    /// Text stays null when the one-argument constructor is used, as with the NoNetwork status.
    /// </summary>
    public class SoftwareUpdaterEventArgs : EventArgs
    {
        public string Text { get; private set; }
        public SoftwareUpdaterStatus SoftwareUpdaterStatus { get; private set; }
        public SoftwareUpdaterEventArgs(SoftwareUpdaterStatus softwareUpdaterStatus)
        {
            SoftwareUpdaterStatus = softwareUpdaterStatus;
        }
        public SoftwareUpdaterEventArgs(SoftwareUpdaterStatus softwareUpdaterStatus, string text)
        {
            SoftwareUpdaterStatus = softwareUpdaterStatus;
            Text = text;
        }
    }
}
