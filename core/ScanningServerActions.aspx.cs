/*
 * Handles an uploaded CSV by passing the file at path to CSVParser with the scanning target, then
 * turning the integer result into a page navigation. A result of zero leads on to the IP range
 * page. Each recognised negative code redirects back to this page with a matching error message in
 * the query string. The file on disk is deleted before each redirect, and again at the end for
 * codes that no branch matches.
 */
using System.Web;
using System.IO;

public partial class Scanning_ScanningMethods_ScanningServerActions : LS.NoViewStatePage
{
    public void handleImportFile(string path, string fileName)
    {
        // The parser reports its outcome as a code: 0 means success, and each handled negative
        // value selects one error message below.
        int parseResults = CSVParser.Parse(path, CSVParser.TargetTypeEnum.Scanning);
        if (parseResults == 0)
        {
            // The delete comes before the redirect because Response.Redirect ends the response, so
            // lines after it would not run.
            File.Delete(path);
            Response.Redirect("ScanningIPRange.aspx");
        }
        else if (parseResults == -2)
        {

            File.Delete(path);
            // The message is URL-encoded so that its spaces and punctuation survive as the value
            // of the error query parameter.
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("Data cannot be duplicated. Please check the data in CSV file and upload the file again"));
        }
        else if (parseResults == -3)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("Please provide values for all fields in CSV file and upload the file again"));
        }
        else if (parseResults == -4)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("This function supports only 10 line data per global period. Please clean the data in current csv file and upload again with global period entry"));
        }
        else if (parseResults == -5)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("This function supports only 10 line data per machine. Please clean the data in current csv file and upload again"));
        }
        else if (parseResults == -6 || parseResults == -1)
        {

            // Codes -6 and -1 share the same file-access message.
            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("Cannot open/access files or folders"));
        }
        else if (parseResults == -7)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("There is an error in the data provide. Please enter correct data according to defined format. Format help text provide below the help link"));
        }
        else if (parseResults == -8)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("IP Address duplicating found please remove and upload again"));
        }
        else if (parseResults == -9)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("Please note host name must be in windows format!"));
        }
        else if (parseResults == -10)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("IP Address exceeds the maximum limit for ip address"));
        }
        else if (parseResults == -11)
        {

            File.Delete(path);
            Response.Redirect("ScanningServerActions.aspx?error=" + Server.UrlEncode("Period exceeds the maximum limit for period"));
        }
        // Only reached for codes that no branch handles, such as a positive value or -12; these
        // get no redirect.
        File.Delete(path);
    }
}
