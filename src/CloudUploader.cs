/*
 * Provides a date parser and a set of HTTP calls to a remote file service for uploading and
 * downloading files and posting a confirmation. An upload goes through each file in turn: it reads
 * the bytes from disk, asks the API for an upload URL for that file and PUTs the bytes there.
 * After all files are sent, it posts one record that lists every returned name. A download first
 * asks the API for a download URL for a key, then GETs the bytes from that URL. The HTTP methods
 * report failure through a Common_Output with is_succeeded, msg and data, and all requests share
 * one static HttpClient and serializer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

using PluginInterface;
using Sto_Move;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Common_Output = PluginInterface.FormPlugin.Common_Output;

/// <summary>雲端檔案上傳與下載</summary>
internal sealed class CloudUploader {
    /// <summary>日期格式轉換，允許：YYYY/MM/DD 或 YYYY/M/D 或 YYYY/MM 或 YYYY/M，未指定日時以該月尾日處理</summary>
    /// <param name="值">請輸入有效日期</param>
    /// <returns>自動指派尾日的日期</returns>
    /// <exception cref="FormatException">允許：YYYY/MM/DD 或 YYYY/M/D 或 YYYY/MM 或 YYYY/M</exception>
    public static DateTime ParseDate(string 值) {
        // An input that is null, empty or only whitespace is rejected before any splitting.
        if (string.IsNullOrWhiteSpace(值))
            throw new FormatException(LocalStrings.cn(-1795567926));
        // The separators '-', '/' and '.' can be mixed, and RemoveEmptyEntries drops empty pieces,
        // so doubled separators still yield two or three parts. Only the ends of the whole string
        // are trimmed here.
        var t = 值.Trim().Split(new char[] { '-', '/', '.' }, StringSplitOptions.RemoveEmptyEntries);
        // Only year-month (two parts) or year-month-day (three parts) is accepted; one part or
        // four parts throw.
        if (t.Length < 2 || t.Length > 3)
            throw new FormatException(LocalStrings.cn(-1795567926));
        int v;
        // NumberStyles.None allows plain digits only, so a sign, inner spaces or thousands
        // separators make TryParse fail. Leading zeros such as "05" still parse to 5.
        const System.Globalization.NumberStyles s = System.Globalization.NumberStyles.None;
        var f = System.Globalization.CultureInfo.InvariantCulture;
        // The year range 1 to 9999 matches what DateTime accepts, so the DaysInMonth call and the
        // constructor below cannot throw out of range.
        if (!int.TryParse(t[0], s, f, out v) || v < 1 || v > 9999)
            throw new FormatException(LocalStrings.cn(-1795567926));
        if (!int.TryParse(t[1], s, f, out int m) || m < 1 || m > 12)
            throw new FormatException(LocalStrings.cn(-1795567926));
        int d;
        // Gives the month's real length with leap years counted: month 2 gives 29 in a leap year
        // and 28 otherwise. It serves both as the default day and as the upper bound for an
        // explicit day.
        int n = DateTime.DaysInMonth(v, m);
        // With no day part, the last day of the month is used, so a year with month 4 gives day
        // 30.
        if (t.Length == 2)
            d = n;
        else if (!int.TryParse(t[2], s, f, out d) || d < 1 || d > n)
            throw new FormatException(LocalStrings.cn(-1795567926));
        // All three parts were range-checked above, so the returned DateTime has an unspecified
        // Kind and a midnight time.
        return new DateTime(v, m, d);
    }
    #region HTTP請求
    /// <summary>
    /// One shared client serves every request in this class. Its five-minute timeout covers large
    /// file transfers, and a timeout surfaces as an exception that each caller's catch turns into a
    /// failed result.
    /// </summary>
    private static System.Net.Http.HttpClient client = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromMinutes(5) };
    /// <summary>
    /// MaxJsonLength is raised to int.MaxValue so that long API responses do not make Serialize or
    /// Deserialize throw at the default limit.
    /// </summary>
    private static readonly System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = int.MaxValue };

    #region 伺服器接口

    /// <summary>請求下載檔案連結</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="key">檔案鍵值</param>
    /// <returns>執行結果</returns>
    private static async Task<Common_Output> PullOssFile(string apiUrl, string bearerToken, string key) {
        var procName = LocalStrings.cn(-1795570010);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        var strBao = string.Empty;
        // The trailing '/' is trimmed from the base URL before the endpoint path is appended, so
        // the base can be given with or without one.
        using (var content = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, apiUrl.TrimEnd('/') + LocalStrings.cn(-1795570373))) {
            content.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(LocalStrings.cn(-1795570122), bearerToken);
            // The key is wrapped in a ValueBody and sent as a UTF-8 JSON body; the endpoint is
            // expected to reply with a DownloadUrlResult.
            content.Content = new System.Net.Http.StringContent(jsSerializer.Serialize(new ValueBody<string>(key)), System.Text.Encoding.UTF8, LocalStrings.cn(-1795570141));
            try {
                // This ORs TLS 1.2 into the process-wide protocol set without removing any already
                // enabled protocol. It affects every later connection in the process, not only
                // this request.
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
                using (var response = await client.SendAsync(content)) {
                    // The body is read before the status check so that an error response's text
                    // can be added to the failure message.
                    strBao = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode) {
                        result.is_succeeded = false;
                        result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString() + LocalStrings.cn(-1795569939) + response.ReasonPhrase + LocalStrings.cn(-1795569945) + strBao;
                        return result;
                    }
                }
            }
            catch (Exception exp) {
                // Network errors and the client timeout land here and become a failed result
                // instead of propagating.
                result.is_succeeded = false;
                result.msg = procName + LocalStrings.cn(-1795570027) + exp.Message;
                return result;
            }
        }
        DownloadUrlResult output;
        try {
            // JSON that does not match DownloadUrlResult is reported together with the raw
            // response text to help diagnosis.
            output = jsSerializer.Deserialize<DownloadUrlResult>(strBao);
        }
        catch (Exception exp) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795570240) + exp.Message + LocalStrings.cn(-1795570613) + strBao;
            return result;
        }
        // An HTTP 200 can still carry a service-level failure flag; that case is turned into a
        // failed result using the service's own msg.
        if (!output.is_succeeded) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795570576) + output.msg;
            return result;
        }
        // On success, data holds only the download URL string; DownloadFile passes it on to a GET.
        result.data = output.download_url;
        return result;
    }

    /// <summary>請求上傳檔案連結</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="key">檔案類別</param>
    /// <returns>執行結果，data為回應內容</returns>
    private static async Task<Common_Output> RequestUploadUrl(string apiUrl, string bearerToken, string key) {
        var procName = LocalStrings.cn(-1795570631);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        // The same process-wide TLS 1.2 flag as in PullOssFile is set here, outside the try block.
        System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        apiUrl = apiUrl.TrimEnd('/');
        var strResult = string.Empty;
        Dictionary<string, object> dicResult = null;
        using (var content = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, apiUrl + LocalStrings.cn(-1795570546))) {
            content.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(LocalStrings.cn(-1795570122), bearerToken);
            // The request body is a KeyValueBody pairing the caller's key (UploadFiles passes the
            // title) with a fixed second value from LocalStrings.
            content.Content = new System.Net.Http.StringContent(
                jsSerializer.Serialize(new KeyValueBody<string, string>(key, LocalStrings.cn(-1795570863))),
                System.Text.Encoding.UTF8, LocalStrings.cn(-1795570141));
            try {
                using (var response = await client.SendAsync(content)) {
                    strResult = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode) {
                        result.is_succeeded = false;
                        // Unlike PullOssFile, this failure message includes the WWW-Authenticate
                        // header, which shows why a bearer token was refused on a 401.
                        result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString()
                            + LocalStrings.cn(-1795569945) + response.Headers.WwwAuthenticate?.ToString() + LocalStrings.cn(-1795569939) + strResult;
                        return result;
                    }
                }
            }
            catch (Exception exp) {
                result.is_succeeded = false;
                result.msg = procName + LocalStrings.cn(-1795570027) + exp.Message;
                return result;
            }
        }
        try {
            // The reply is read as a loose dictionary, not a typed class, so field lookups below
            // use LocalStrings keys and explicit casts.
            dicResult = jsSerializer.Deserialize<Dictionary<string, object>>(strResult);
        }
        catch (Exception exp) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795570240) + exp.Message + LocalStrings.cn(-1795570613) + strResult;
            return result;
        }
        // The success flag stored under a LocalStrings key is cast to bool. A false value returns
        // the service message found under another key.
        if (!(bool)dicResult[LocalStrings.cn(-1795570849)]) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795570576) + dicResult[LocalStrings.cn(-1795570830)]?.ToString();
            return result;
        }
        // The whole dictionary is returned. UploadFiles reads two entries from it: the URL to PUT
        // to and the stored name to record.
        result.data = dicResult;
        return result;
    }

    /// <summary>推送上傳記錄</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="owner">所屬</param>
    /// <param name="title">名稱</param>
    /// <param name="kind">類別</param>
    /// <param name="fileNames">檔名清單，以分號分隔</param>
    /// <param name="note">備註</param>
    /// <returns>執行結果，data為回應內容</returns>
    private static async Task<Common_Output> PushMesRecord(string apiUrl, string bearerToken
        , string owner, string title, int kind, string fileNames, string note) {
        var procName = LocalStrings.cn(-1795569785);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        apiUrl = apiUrl.TrimEnd('/');
        // Only ';' separates entries here. Entries are trimmed and blanks dropped, so "a; ;b"
        // becomes ["a","b"], and a null input is treated as empty.
        var items = (fileNames ?? string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(x => x.Trim()).Where(x => !string.IsNullOrEmpty(x)).ToArray();
        // At least one file name is required; an empty list fails before any request is sent.
        if (items.Length == 0) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795569752);
            return result;
        }
        var jsPostData = string.Empty;
        using (var content = new System.Net.Http.HttpRequestMessage(
            System.Net.Http.HttpMethod.Post, apiUrl + LocalStrings.cn(-1795570157))) {
            content.Headers.Authorization
                = new System.Net.Http.Headers.AuthenticationHeaderValue(
                    LocalStrings.cn(-1795570122), bearerToken);
            // The first name is sent as its own field and the rest as an array: "a;b;c" sends "a"
            // and ["b","c"], and a single name sends an empty array. A null note is sent as an
            // empty string.
            content.Content = new System.Net.Http.StringContent(
                jsSerializer.Serialize(
                    new SixPartKey<string, string, int, string, string[], string>(
                        owner, title, kind, items[0]
                        , items.Skip(1).ToArray(), note ?? string.Empty)),
                        System.Text.Encoding.UTF8, LocalStrings.cn(-1795570141));
            try {
                using (var response = await client.SendAsync(content)) {
                    jsPostData = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode) {
                        result.is_succeeded = false;
                        result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString()
                            + LocalStrings.cn(-1795569945) + response.Headers.WwwAuthenticate?.ToString()
                            + LocalStrings.cn(-1795569939) + jsPostData;
                        return result;
                    }
                }
            }
            catch (Exception exp) {
                result.is_succeeded = false;
                result.msg = procName + LocalStrings.cn(-1795570027) + exp.Message;
                return result;
            }
        }
        // The raw response text is returned unparsed; UploadFiles deserializes it into IIIOutput.
        result.data = jsPostData;
        return result;
    }

    #endregion 伺服器接口

    #region 檔案上傳

    /// <summary>讀取檔案內容</summary>
    /// <param name="path">檔案路徑</param>
    /// <returns>執行結果，data為檔案內容</returns>
    private static async Task<Common_Output> ReadFileBytes(string path) {
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        byte[] fileRawData = null;
        try {
            // The read runs on a thread-pool thread so a UI caller is not blocked. Any exception
            // from File.ReadAllBytes is rethrown at the await and caught below. The whole file is
            // held in memory.
            await Task.Run(() => { fileRawData = File.ReadAllBytes(path); });
        }
        catch (Exception exp) {
            result.is_succeeded = false;
            result.msg = LocalStrings.cn(-1795570824) + exp.Message;
            return result;
        }
        // On success, data is the byte[] that UploadFiles casts back.
        result.data = fileRawData;
        return result;
    }

    /// <summary>上傳檔案至雲端儲存</summary>
    /// <param name="fileRawData">來源檔案</param>
    /// <param name="url">臨時URL</param>
    /// <returns>執行結果</returns>
    private static async Task<Common_Output> PushOssFile(byte[] fileRawData, string url) {
        var procName = LocalStrings.cn(-1795570723);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        // The bytes are sent as-is with a fixed content type from LocalStrings. No Authorization
        // header is attached; only the URL from RequestUploadUrl addresses the target.
        using (var content = new System.Net.Http.ByteArrayContent(fileRawData)) {
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(LocalStrings.cn(-1795570756));
            try {
                // The upload uses HTTP PUT straight to the URL returned by the API, not to apiUrl.
                using (var response = await client.PutAsync(url, content)) {
                    if (!response.IsSuccessStatusCode) {
                        result.is_succeeded = false;
                        // The body is read only on failure, since a successful PUT's content is
                        // not used.
                        var strBao = await response.Content.ReadAsStringAsync();
                        result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString() + LocalStrings.cn(-1795569945) + strBao;
                        return result;
                    }
                }
            }
            catch (Exception exp) {
                result.is_succeeded = false;
                result.msg = procName + LocalStrings.cn(-1795570771) + exp.Message;
                return result;
            }
        }
        // A successful result carries no data; callers check only is_succeeded.
        return result;
    }

    /// <summary>上傳檔案並登錄記錄</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="owner">所屬</param>
    /// <param name="title">名稱</param>
    /// <param name="kind">類別</param>
    /// <param name="filePaths">檔案路徑，以 | 分隔</param>
    /// <param name="note">備註</param>
    /// <returns>執行結果，data為IIIOutput</returns>
    public static async Task<Common_Output> UploadAsync(string apiUrl, string bearerToken
        , string owner, string title, int kind, string filePaths, string note) {
        // This is a public entry that only forwards to UploadFiles and returns its result
        // unchanged.
        var result = await UploadFiles(apiUrl, bearerToken, owner, title, kind, filePaths, note);
        return result;
    }

    /// <summary>上傳檔案並登錄記錄</summary>
    private static async Task<Common_Output> UploadFiles(string apiUrl, string bearerToken
        , string owner, string title, int kind, string filePaths, string note) {
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        // Paths are split on '|', trimmed, and blanks are dropped; "a.jpg | |b.jpg" gives two
        // paths, and a null input gives none.
        var paths = (filePaths ?? string.Empty).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(x => x.Trim()).Where(x => !string.IsNullOrEmpty(x)).ToArray();
        if (paths.Length == 0) {
            result.is_succeeded = false;
            result.msg = LocalStrings.cn(-1795571102);
            return result;
        }
        // This collects the server-side names in upload order. They are joined later into one
        // string for the record.
        var uploadedNames = new List<string>();
        try {
            // Files are handled one after another, and each one asks for its own upload URL. The
            // first failure returns at once, so files already PUT stay uploaded and no record is
            // pushed for them.
            foreach (var path in paths) {
                FormPlugin.SetProcessMsg(LocalStrings.cn(-1795571003));
                var readResult = await ReadFileBytes(path);
                if (!readResult.is_succeeded) {
                    result.is_succeeded = false;
                    result.msg = readResult.msg;
                    return result;
                }
                var fileRawData = (byte[])readResult.data;
                FormPlugin.SetProcessMsg(LocalStrings.cn(-1795571036));
                // The title is passed as the key of the upload-URL request; owner, kind and the
                // path are not sent at this step.
                var urlResult = await RequestUploadUrl(apiUrl, bearerToken, title);
                if (!urlResult.is_succeeded) {
                    result.is_succeeded = false;
                    result.msg = urlResult.msg;
                    return result;
                }
                var dicUrl = (Dictionary<string, object>)urlResult.data;
                FormPlugin.SetProcessMsg(LocalStrings.cn(-1795571407));
                // The entry under this LocalStrings key must be a string URL. A missing key or a
                // wrong type throws, and the outer catch reports it.
                var pushResult = await PushOssFile(fileRawData, (string)dicUrl[LocalStrings.cn(-1795571312)]);
                if (!pushResult.is_succeeded) {
                    result.is_succeeded = false;
                    result.msg = pushResult.msg;
                    return result;
                }
                // The name the service assigned, not the local path, is kept for the record.
                uploadedNames.Add((string)dicUrl[LocalStrings.cn(-1795571327)]);
            }
            var joinedNames = string.Empty;
            // The separator is placed only between names: ["x","y"] gives "x", then "x" +
            // separator + "y". PushMesRecord splits only on ';'.
            foreach (var name in uploadedNames)
                joinedNames = joinedNames + (joinedNames == string.Empty ? string.Empty : LocalStrings.cn(-1795571272)) + name;
            FormPlugin.SetProcessMsg(LocalStrings.cn(-1795571296));
            // One record is posted for all files with an empty note. It can fail after every file
            // has already been uploaded.
            var recordResult = await PushMesRecord(apiUrl, bearerToken, owner, title, kind, joinedNames, string.Empty);
            if (!recordResult.is_succeeded) {
                result.is_succeeded = false;
                result.msg = recordResult.msg;
                return result;
            }
            IIIOutput output = null;
            try {
                // The record response string is parsed into IIIOutput, which becomes the final
                // data on success.
                output = jsSerializer.Deserialize<IIIOutput>(((object)recordResult.data).ToString());
            }
            catch (Exception exp) {
                result.is_succeeded = false;
                result.msg = LocalStrings.cn(-1795571589) + exp.Message;
                return result;
            }
            // Deserialize can return null, for example for a literal null body. That case is
            // reported as a separate failure.
            if (output == null) {
                result.is_succeeded = false;
                result.msg = LocalStrings.cn(-1795571480);
                return result;
            }
            // img_name is overwritten with the joined uploaded names, whatever the service
            // returned in that field.
            output.img_name = joinedNames;
            result.data = output;
        }
        catch (Exception exp) {
            // This catches exceptions the steps do not handle themselves, such as the casts and
            // dictionary lookups on the upload-URL reply.
            result.is_succeeded = false;
            result.msg = LocalStrings.cn(-1795567817) + exp.Message;
            return result;
        }
        return result;
    }

    #endregion 檔案上傳

    #region 檔案下載

    /// <summary>下載檔案</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="key">檔案鍵值</param>
    /// <returns>執行結果，data為檔案內容</returns>
    public static async Task<Common_Output> DownloadAsync(string apiUrl, string bearerToken, string key) {
        // This is a public entry that only forwards to DownloadFile.
        var result = await DownloadFile(apiUrl, bearerToken, key);
        return result;
    }

    /// <summary>下載檔案</summary>
    private static async Task<Common_Output> DownloadFile(string apiUrl, string bearerToken, string key) {
        var procName = LocalStrings.cn(-1795567698);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        // The first step gets a download URL for the key; its failure message is passed through
        // unchanged.
        var responseResult = await PullOssFile(apiUrl, bearerToken, key);
        if (!responseResult.is_succeeded) {
            result.is_succeeded = false;
            result.msg = responseResult.msg;
            return result;
        }
        byte[] imageRawData = null;
        try {
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
            // The GET carries no bearer token; the URL returned by PullOssFile is used alone.
            using (var response = await client.GetAsync(((object)responseResult.data).ToString())) {
                if (!response.IsSuccessStatusCode) {
                    result.is_succeeded = false;
                    // A 404 gets a fixed message instead of the response body; other failures
                    // include the body text.
                    var strImageResult = response.StatusCode == System.Net.HttpStatusCode.NotFound
                        ? LocalStrings.cn(-1795568113)
                        : await response.Content.ReadAsStringAsync();
                    result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString()
                        + LocalStrings.cn(-1795569945) + strImageResult;
                    return result;
                }
                // The full file is read into memory and returned as byte[] in data.
                imageRawData = await response.Content.ReadAsByteArrayAsync();
            }
        }
        catch (Exception exp) {
            result.is_succeeded = false;
            result.msg = procName + LocalStrings.cn(-1795570027) + exp.Message;
            return result;
        }
        result.data = imageRawData;
        return result;
    }

    #endregion 檔案下載

    #region 確認作業實作

    /// <summary>確認作業</summary>
    /// <param name="apiUrl">API接口URL</param>
    /// <param name="bearerToken">token令牌</param>
    /// <param name="confirm">json參數</param>
    /// <returns>執行結果，msg為回應內容</returns>
    public static async Task<Common_Output> ConfirmAsync(string apiUrl, string bearerToken, ConfirmJson confirm) {
        // This is a public entry that only forwards to PostApiConfirm.
        var result = await PostApiConfirm(apiUrl, bearerToken, confirm);
        return result;
    }

    /// <summary>確認作業</summary>
    private static async Task<Common_Output> PostApiConfirm(string apiUrl, string bearerToken, ConfirmJson confirm) {
        var procName = LocalStrings.cn(-1795567827);
        var result = new Common_Output { is_succeeded = true, msg = string.Empty };
        System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        using (var content = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, apiUrl.TrimEnd('/') + LocalStrings.cn(-1795567734))) {
            content.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(LocalStrings.cn(-1795570122), bearerToken);
            // The ConfirmJson object is serialized as-is to a UTF-8 JSON body, with the same
            // bearer-token header as the other API calls.
            content.Content = new System.Net.Http.StringContent(jsSerializer.Serialize(confirm), System.Text.Encoding.UTF8, LocalStrings.cn(-1795570141));
            try {
                using (var response = await client.SendAsync(content)) {
                    var responseResult = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode) {
                        result.is_succeeded = false;
                        result.msg = procName + LocalStrings.cn(-1795569958) + ((int)response.StatusCode).ToString()
                            + LocalStrings.cn(-1795569945) + response.Headers.WwwAuthenticate?.ToString() + LocalStrings.cn(-1795569939) + responseResult;
                        return result;
                    }
                    // On success the response text goes into msg rather than data, and data is
                    // left unset.
                    result.msg = responseResult;
                }
            }
            catch (Exception exp) {
                result.is_succeeded = false;
                result.msg = procName + LocalStrings.cn(-1795570771) + exp.Message;
                return result;
            }
        }
        return result;
    }
    #endregion 確認作業實作

    #endregion HTTP請求
}
