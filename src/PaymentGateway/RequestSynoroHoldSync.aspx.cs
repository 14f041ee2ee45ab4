/*
 * Copies sixteen query-string values, each trimmed, into hidden input fields of the page, and
 * keeps the SYNOROHoldSyncurl value in a protected string field. Everything happens in one pass on
 * load. The first failure stops the copying, logs the exception under the "PG" category and
 * redirects to Error.aspx.
 */
using System;
public class PaymentGateway_RequestSynoroHoldSync : LORVETRO.BasePageUI
{
    protected System.Web.UI.HtmlControls.HtmlInputHidden Init;
    protected System.Web.UI.HtmlControls.HtmlInputHidden BankId;
    protected System.Web.UI.HtmlControls.HtmlInputHidden USER_LANG_ID;
    protected System.Web.UI.HtmlControls.HtmlInputHidden AppType;
    protected System.Web.UI.HtmlControls.HtmlInputHidden UserType;
    protected System.Web.UI.HtmlControls.HtmlInputHidden CG;
    protected System.Web.UI.HtmlControls.HtmlInputHidden MD;
    protected System.Web.UI.HtmlControls.HtmlInputHidden PID;
    protected System.Web.UI.HtmlControls.HtmlInputHidden ITC;
    protected System.Web.UI.HtmlControls.HtmlInputHidden PRN;
    protected System.Web.UI.HtmlControls.HtmlInputHidden AMT;
    protected System.Web.UI.HtmlControls.HtmlInputHidden DMT;
    protected System.Web.UI.HtmlControls.HtmlInputHidden ACT;
    protected System.Web.UI.HtmlControls.HtmlInputHidden ClientCode;
    protected System.Web.UI.HtmlControls.HtmlInputHidden CRN;
    protected System.Web.UI.HtmlControls.HtmlInputHidden RU;
    protected System.Web.UI.HtmlControls.HtmlInputHidden REQTYPE;

    /// <summary>
    /// Starts empty and keeps that value unless Page_Load reaches the end of its reads.
    /// </summary>
    protected string strSynoroHoldSyncURL = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Convert.ToString on a string returns it unchanged, so a missing parameter yields
            // null and Trim throws; fields assigned before that point keep their new values, and
            // the ones after it stay as they were.
            BankId.Value = Convert.ToString(Request.QueryString["BankId"]).Trim();
            USER_LANG_ID.Value = Convert.ToString(Request.QueryString["USER_LANG_ID"]).Trim();
            AppType.Value = Convert.ToString(Request.QueryString["AppType"]).Trim();
            UserType.Value = Convert.ToString(Request.QueryString["UserType"]).Trim();
            CG.Value = Convert.ToString(Request.QueryString["CG"]).Trim();
            MD.Value = Convert.ToString(Request.QueryString["MD"]).Trim();
            PID.Value = Convert.ToString(Request.QueryString["PID"]).Trim();
            ITC.Value = Convert.ToString(Request.QueryString["ITC"]).Trim();
            PRN.Value = Convert.ToString(Request.QueryString["PRN"]).Trim();
            AMT.Value = Convert.ToString(Request.QueryString["AMT"]).Trim();
            DMT.Value = Convert.ToString(Request.QueryString["DMT"]).Trim();
            ACT.Value = Convert.ToString(Request.QueryString["ACT"]).Trim();
            ClientCode.Value = Convert.ToString(Request.QueryString["ClientCode"]).Trim();
            CRN.Value = Convert.ToString(Request.QueryString["CRN"]).Trim();
            RU.Value = Convert.ToString(Request.QueryString["RU"]).Trim();
            REQTYPE.Value = Convert.ToString(Request.QueryString["REQTYPE"]).Trim();

            // Read last, so it stays empty whenever any earlier parameter is missing.
            strSynoroHoldSyncURL = Convert.ToString(Request.QueryString["SYNOROHoldSyncurl"]).Trim();
            
        }
        catch (Exception ex)
        {
            LORVETRO.LogWriter.WriteLog("RequestSynoroHoldSync.aspx", "Page_Load", Convert.ToString(ex), "PG");
            // Passing false does not end the response, so the page lifecycle continues after the
            // redirect is set.
            Response.Redirect("Error.aspx", false);
        }
    }
}
