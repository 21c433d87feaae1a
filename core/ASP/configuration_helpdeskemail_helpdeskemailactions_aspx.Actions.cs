/*
 * Renders one of nine admin panels for helpdesk email configuration, chosen by the request's
 * action value, and only on a first load, never on a postback. Each branch writes an inline jQuery
 * script, then renders one child of parameterContainer, so the script text always comes before
 * that panel's markup in the output. The panel's index follows the branch order: addemailaccount
 * is 0, and so on up to alterautoclosetypes at 8. Most scripts hook a form so that it posts by
 * ajaxSubmit, or fill select lists by GET calls back to HelpdeskEmailActions.aspx with other
 * action values. Every one of those URLs starts with the value of LS.General.PathPrefix().
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, System.Web.IHttpHandler
{

    /// <summary>
    /// Writes straight to __w, and the order of the Write calls is the order of the HTML and script
    /// text in the response. parameterContainer must hold at least as many child controls as the
    /// index its branch uses, or the Controls lookup throws. For example, the alterautoclosetypes
    /// branch needs nine children.
    /// </summary>
    private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        // Branches are tested in order and only the first match renders. The string == here is
        // ordinal and case-sensitive, so "AddRule" matches nothing. A missing action gives null,
        // which equals none of the literals, so the method writes nothing.
        if (!Page.IsPostBack && Request["action"] == "addemailaccount") 
        {
            __w.Write("\r\n");
            // Restyles the tab strip inside #addemailaccountfrm. The selected tab's three parts
            // get the white-bordered images and it becomes unselectedtab. Then the same pieces for
            // $(this) are set back to selected, and the script shows only the add-account section.
            __w.Write("<script type=\"text/javascript\">\r\n    $(\'#addemailaccountfrm .selectedtab div:first-child " +
        "img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            // The PathPrefix value is written straight into the middle of a single-quoted script
            // string, just before a relative image path such as images/tablw.png.
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tablw.png\');\r\n    $(\'#addemailaccountfrm .selectedtab div:nth-child(2)\').c" +
        "ss({ \'background-image\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabbackw.png)\', \'border-bottom\': \'1px solid #ffffff\' });\r\n    $(\'#addemaila" +
        "ccountfrm .selectedtab div:nth-child(3) img\').css(\'border-bottom\', \'1px solid #ffffff\').att" +
        "r(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabr.png\');\r\n    $(\'#addemailaccountfrm .selectedtab\').attr(\'class\', \'unselec" +
        "tedtab\');\r\n\r\n    $(this).find(\'div:first-child img\').css(\'border-bottom\', \'1px solid #cccccc" +
        "\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabl.png\');\n        $(\'#addemailaccountfrm .selectedtab div:nth-child(2)\').css({ " +
        "\'background-image\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabback.png)\', \'border-bottom\': \'1px solid #cccccc\' });\n        $(\'#addemailacc" +
        "ountfrm .selectedtab div:nth-child(3) img\').css(\'border-bottom\', \'1px solid #cccccc\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabr.png\');\n        $(\'#addemailaccountfrm .selectedtab\').attr(\'class\', \'unselected" +
        "tab\');\n\n        $(this).find(\'div:first-child img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tablw.png\');\n        $(this).find(\'div:nth-child(2)\').css({ \'background-image\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabbackw.png)\', \'border-bottom\': \'1px solid #ffffff\' });\n        $(this).find(\'div:n" +
        "th-child(3) img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            // slideUp on .addeditpanel is preceded by stop() so that a slide already running is
            // cut short instead of queued. The show and hide calls then leave .addaccount as the
            // only visible section.
            __w.Write("images/tabr.png\');\r\n    $(this).attr(\'class\', \'selectedtab\');\r\n    $(\'#addemailacco" +
        "untfrm .addeditpanel\').stop().slideUp(); $(\'#addemailaccountfrm .addaccount\').show(); $(\'#add" +
        "emailaccountfrm .editaccount\').hide(); $(\'#addemailaccountfrm .deleteaccount\').hide();\r\n</scri" +
        "pt>\r\n\r\n");
            // Controls[0] is the add-account panel. It is rendered after the script, so the
            // script's selectors at parse time only see elements already on the page.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\n");

        }
        else if (!Page.IsPostBack && Request["action"] == "editemailaccount") 
        {
            __w.Write("\r\n");
            // Same tab restyling as the add-account branch, but scoped to #Form2.
            __w.Write("<script type=\"text/javascript\">\r\n    $(\'#Form2 .selectedtab div:first-child img\')." +
        "css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tablw.png\');\r\n    $(\'#Form2 .selectedtab div:nth-child(2)\').css({ \'backgro" +
        "und-image\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabbackw.png)\', \'border-bottom\': \'1px solid #ffffff\' });\r\n    $(\'#Form2 .se" +
        "lectedtab div:nth-child(3) img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabr.png\');\r\n    $(\'#Form2 .selectedtab\').attr(\'class\', \'unselectedtab\');\r\n\r" +
        "\n    $(this).find(\'div:first-child img\').css(\'border-bottom\', \'1px solid #cccccc\').attr(\'src\'" +
        ", \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabl.png\');\n        $(\'#Form2 .selectedtab div:nth-child(2)\').css({ \'background-ima" +
        "ge\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabback.png)\', \'border-bottom\': \'1px solid #cccccc\' });\n        $(\'#Form2 .select" +
        "edtab div:nth-child(3) img\').css(\'border-bottom\', \'1px solid #cccccc\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabr.png\');\n        $(\'#Form2 .selectedtab\').attr(\'class\', \'unselectedtab\');\n\n     " +
        "   $(this).find(\'div:first-child img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tablw.png\');\n        $(this).find(\'div:nth-child(2)\').css({ \'background-image\': \'url(");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tabbackw.png)\', \'border-bottom\': \'1px solid #ffffff\' });\n        $(this).find(\'div:n" +
        "th-child(3) img\').css(\'border-bottom\', \'1px solid #ffffff\').attr(\'src\', \'");
            __w.Write(LS.General.PathPrefix());
            // Unlike the add branch, this shows .editaccount and hides .addaccount and
            // .deleteaccount.
            __w.Write("images/tabr.png\');\r\n    $(this).attr(\'class\', \'selectedtab\');\r\n    $(\'#Form2 .addeditp" +
        "anel\').stop().slideUp(); $(\'#Form2 .editaccount\').show(); $(\'#Form2 .addaccount\').hide(); $(\'#F" +
        "orm2 .deleteaccount\').hide();\r\n\r\n</script>\r\n\r\n");
            // Controls[1] is the edit-account panel for this branch.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\n");

        }
        else if (Request["action"] == "addtemplate" && !Page.IsPostBack) 
        {
            __w.Write("\r\n");
            // options is the jQuery Form plugin setting used by ajaxSubmit below. The response
            // replaces #outerwrappercontent, initmessages runs before the send and updatemessages
            // runs on success.
            __w.Write("<script type=\"text/javascript\">\r\n\r\n    $(document).ready(function () {\r\n        var" +
        " options = {\r\n            target: \'#outerwrappercontent\',\r\n            beforeSubmit: initm" +
        "essages,\r\n            success: updatemessages\r\n        };\r\n\r\n        $(\'#newprtsel\').change(" +
        "function () {\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // Changing #newprtsel asks shownestedopts for the chosen id and puts the returned HTML
            // into #newprthiddensel. The handler below does the reverse. .html() fires no change
            // event, so the two handlers do not trigger each other in a loop.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=shownestedopts&id=\' + " +
        "$(this).val(), function (data) {\r\n                $(\'#newprthiddensel\').html(data);\r\n   " +
        "         })\r\n        });\r\n\r\n        $(\'#newprthiddensel\').change(function () {\r\n            $" +
        ".get(\'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=shownestedopts&id=\' + " +
        "$(this).val(), function (data) {\r\n                $(\'#newprtsel\').html(data);\r\n            " +
        "})\r\n        });\r\n\r\n        //*********************\r\n        // apply changeanimate to button" +
        "s\r\n        $(\'#Form2 input[type=\"button\"], #Form2 input[type=\"submit\"]\').each(function () {\r\n " +
        "           $(this).click(function () { var x = $(this); });\r\n        });\r\n\r\n        $(\'#repl" +
        "ytemplatefrm\').attr(\'action\', \'");
            __w.Write(LS.General.PathPrefix());
            // Points #replytemplatefrm at the templatesave action. The submit handler returns
            // false, so the browser's own post is cancelled and only the ajax post is sent.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=templatesave&origid=");
            __w.Write("\');\r\n        $(\'#replytemplatefrm\').submit(function () {\r\n            $(this).a" +
        "jaxSubmit(options);\r\n            return false;\r\n        });\r\n    });\r\n\r\n    function initmessa" +
        "ges() {\r\n        $(\'input[type=\"button\"], input[type=\"submit\"], input[type=\"text\"], input[type" +
        "=\"password\"]\').attr(\'readonly\', false).attr(\'disabled\', false);\r\n        // Animate the submi" +
        "t button\r\n        if ($(\'.loading\').length == 0) {\r\n            $(\'input[type=submit]\')\r\n      " +
        "          .after(\'<span class=\"loading\" style=\"opacity:0;margin:-4px 5px 0 0;width:24px;height" +
        ":24px; vertical-align: middle;background: transparent url(\\\'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=prioritynotused&state" +
        "id=\' + $(\'#shownstates\').val() + \'&typeid=\' + $(\'#showntypes\').val() + \'&art=\' + $(\'#autorepl" +
        "yoptions\').val() + \'&origid=");
            // The id from the request is HTML-encoded for the markup that the script builds, and
            // then JavaScript-encoded for the script string that holds that markup.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.HtmlEncode(Request["id"])));
            // The loading span is only added when none exists, so repeated submits do not stack
            // spinners. The inputs inside the submitting element are then set readonly and
            // disabled while the spinner fades in over 400 ms.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(\'i" +
        "nput\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n      " +
        "  $(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400" +
        ");\r\n        return;\r\n    }\r\n\r\n    function unselecttype() { $(\'#newtypesel option:selected\').a" +
        "ttr(\'selected\', false); $(\'#newtypesel\').attr(\'selectedIndex\', 0); }\r\n    function unselectpr" +
        "i() { $(\'#newprtsel option:selected\').attr(\'selected\', false); $(\'#newprtsel\').attr(\'selectedIn" +
        "dex\', 0); }\r\n    function unselectst() { $(\'#newstatesel option:selected\').attr(\'selected\', fals" +
        "e); $(\'#newstatesel\').attr(\'selectedIndex\', 0); }\r\n    function deletepriostr() { $(\'#newprtse" +
        "l\').html(\'\'); }\r\n\r\n    // ensure sufficient height for any action choseninput fields\r\n    $(\'.a" +
        "ctionchoseninput\').closest(\'fieldset\').css(\'height\', \'auto\');\r\n</script>\r\n\r\n");
            // Controls[2] is the add-template panel.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\n");

        }
        else if (Request["action"] == "changetemplatetext" && !Page.IsPostBack) 
        {
            __w.Write("\r\n");
            // Same ajaxSubmit options as the add-template branch, but the template id from the
            // request is carried into every lookup below as origid.
            __w.Write("<script type=\"text/javascript\">\r\n\r\n    $(document).ready(function () {\r\n        va" +
        "r options = {\r\n            target: \'#outerwrappercontent\',\r\n            beforeSubmit: initm" +
        "essages,\r\n            success: updatemessages\r\n        };\r\n\r\n        $(\'#newstatesel\').chang" +
        "e(function () {\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // First of three lookups on a #newstatesel change. unfilledstates fills #showntypes.
            // The old Chosen container is removed and multiple is dropped before chosen() runs
            // again, so the widget is rebuilt as a single select starting at index 0.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=unfilledstates&art=\' " +
        "+ $(\'#autoreplyoptions\').val() + \'&origid=");
            // JavaScriptStringEncode escapes quotes, backslashes and control characters, so an id
            // containing a quote stays inside the single-quoted script string.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\', function (data) {\r\n                $(\'#showntypes\').html(data);\r\n           " +
        "     $(\'#showntypes\').closest(\'.chzn-container\').remove();\r\n                $(\'#showntypes\')" +
        ".removeAttr(\'multiple\');\r\n                $(\'#showntypes\').attr(\'selectedIndex\', 0);\r\n        " +
        "        $(\'#showntypes\').chosen();\r\n            });\r\n\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // typesnotinstate refills #newprthiddensel. This lookup uses #shownstates for the
            // state, while the prioritynotused lookup below uses #newstatesel.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=typesnotinstate&state" +
        "id=\' + $(\'#shownstates\').val() + \'&art=\' + $(\'#autoreplyoptions\').val() + \'&origid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\', function (data) {\r\n                $(\'#newprthiddensel\').html(data);\r\n       " +
        "         $(\'#newprthiddensel\').closest(\'.chzn-container\').remove();\r\n                $(\'#new" +
        "prthiddensel\').removeAttr(\'multiple\');\r\n                $(\'#newprthiddensel\').attr(\'selectedI" +
        "ndex\', 0);\r\n                $(\'#newprthiddensel\').chosen({only_permit_multiprts: false});\r\n  " +
        "          });\r\n\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // prioritynotused refills #newprtsel from the state, type and autoreply choice, and
            // rebuilds its Chosen widget the same way.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=prioritynotused&state" +
        "id=\' + $(\'#newstatesel\').val() + \'&typeid=\' + $(\'#showntypes\').val() + \'&art=\' + $(\'#autorepl" +
        "yoptions\').val() + \'&origid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\', function (data) {\r\n                $(\'#newprtsel\').html(data);\r\n              " +
        "  $(\'#newprtsel\').closest(\'.chzn-container\').remove();\r\n                $(\'#newprtsel\').remove" +
        "Attr(\'multiple\');\r\n                $(\'#newprtsel\').attr(\'selectedIndex\', 0);\r\n               " +
        " $(\'#newprtsel\').chosen();\r\n            });\r\n        });\r\n\r\n        $(\'#newstatesel\').change" +
        "(function () {\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // A second change handler on #newstatesel. jQuery runs both in binding order, so one
            // change sends typesnotinstate twice, first with #shownstates and then with
            // #newstatesel, and the later response can overwrite the earlier.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=typesnotinstate&state" +
        "id=\' + $(\'#newstatesel\').val() + \'&art=\' + $(\'#autoreplyoptions\').val() + \'&origid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\', function (data) {\r\n                $(\'#newprthiddensel\').html(data);\r\n       " +
        "         $(\'#newprthiddensel\').closest(\'.chzn-container\').remove();\r\n                $(\'#newp" +
        "rthiddensel\').removeAttr(\'multiple\');\r\n                $(\'#newprthiddensel\').attr(\'selectedInd" +
        "ex\', 0);\r\n                $(\'#newprthiddensel\').chosen({ only_permit_multiprts: false });\r\n   " +
        "         });\r\n        });\r\n\r\n        $(\'#showntypes\').change(function () {\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // Changing the type alone only refreshes the priority list in #newprtsel. States and
            // types are left as they are.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=prioritynotused&stat" +
        "eid=\' + $(\'#shownstates\').val() + \'&typeid=\' + $(\'#showntypes\').val() + \'&art=\' + $(\'#autorep" +
        "lyoptions\').val() + \'&origid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\', function (data) {\r\n                $(\'#newprtsel\').html(data);\r\n              " +
        "  $(\'#newprtsel\').closest(\'.chzn-container\').remove();\r\n                $(\'#newprtsel\').remove" +
        "Attr(\'multiple\');\r\n                $(\'#newprtsel\').attr(\'selectedIndex\', 0);\r\n               " +
        " $(\'#newprtsel\').chosen();\r\n            });\r\n        });\r\n\r\n        $(\'#replytemplatefrm\').att" +
        "r(\'action\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=templatesave&origid=");
            // The save action carries the same origid, so templatesave receives the id of the
            // template being changed.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            __w.Write("\');\r\n        $(\'#replytemplatefrm\').submit(function () {\r\n            $(this).a" +
        "jaxSubmit(options);\r\n            return false;\r\n        });\r\n    });\r\n\r\n    function initmessa" +
        "ges() {\r\n        $(\'input[type=\"button\"], input[type=\"submit\"], input[type=\"text\"], input[type" +
        "=\"password\"]\').attr(\'readonly\', false).attr(\'disabled\', false);\r\n        // Animate the submi" +
        "t button\r\n        if ($(\'.loading\').length == 0) {\r\n            $(\'input[type=submit]\')\r\n      " +
        "          .after(\'<span class=\"loading\" style=\"opacity:0;margin:-4px 5px 0 0;width:24px;height" +
        ":24px; vertical-align: middle;background: transparent url(\\\'");
            __w.Write(LS.General.PathPrefix());
            // deletepriostr here removes only the selected options of #newprtsel. The add-template
            // version empties the whole list.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(\'i" +
        "nput\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n      " +
        "  $(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400" +
        ");\r\n        return;\r\n    }\r\n\r\n    function unselecttype() { $(\'#newtypesel option:selected\').a" +
        "ttr(\'selected\', false); $(\'#newtypesel\').attr(\'selectedIndex\', 0); }\r\n    function unselectpr" +
        "i() { $(\'#newprtsel option:selected\').attr(\'selected\', false); $(\'#newprtsel\').attr(\'selectedIn" +
        "dex\', 0); }\r\n    function unselectst() { $(\'#newstatesel option:selected\').attr(\'selected\', fals" +
        "e); $(\'#newstatesel\').attr(\'selectedIndex\', 0); }\r\n    function deletepriostr() { $(\'#newprtse" +
        "l option:selected\').remove();}\r\n\r\n    //*********************\r\n    // apply changeanimate to bu" +
        "ttons\r\n    $(\'#Form2 input[type=\"button\"], #Form2 input[type=\"submit\"]\').each(function () {\r\n    " +
        "    $(this).click(function () { var x = $(this); });\r\n    });\r\n</script>\r\n\r\n");
            // Controls[3] is the change-template panel.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\n");

        }
        else if (Request["action"] == "changetemplatetextin" && !Page.IsPostBack) 
        {
            // changetemplatetextin writes no script and only renders Controls[4].
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\n");

        }
        else if (!Page.IsPostBack && Request["action"] == "addrule")
        {
            // #emailinrulefrm posts by ajaxSubmit to ruleadd. showAddRuleLoad shows the spinner
            // and showAddRuleResponse handles the reply loaded into #outerwrappercontent.
            __w.Write("<script type=\"text/javascript\">\r\n    $(document).ready(function () {\r\n        var opti" +
        "ons = {\r\n            target: \'#outerwrappercontent\',\r\n            beforeSubmit: showAddRule" +
        "Load,\r\n            success: showAddRuleResponse\r\n        };\r\n        $(\'#emailinrulefrm\').att" +
        "r(\'action\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=ruleadd\');\r\n        $" +
        "(\'#emailinrulefrm\').submit(function () {\r\n\r\n            $(this).ajaxSubmit(options);\r\n            ret" +
        "urn false;\r\n        });\r\n    });\r\n\r\n    function showAddRuleLoad() {\r\n        $(\'input[type=\"" +
        "button\"], input[type=\"submit\"], input[type=\"text\"], input[type=\"password\"]\').attr(\'readonly\', fa" +
        "lse).attr(\'disabled\', false);\r\n        // Animate the submit button\r\n        if ($(\'.loading\')." +
        "length == 0) {\r\n            $(\'input[type=submit]\')\r\n    .after(\'<span class=\"loading\" style=\"op" +
        "acity:0;margin:-4px 5px 0 0;width:24px;height:24px; vertical-align: middle;background: transpar" +
        "ent url(\\\'");
            // The end of showAddRuleLoad matches initmessages: one spinner at most, then the
            // inputs are disabled.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(\'" +
        "input\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n        $" +
        "(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400);\r\n     " +
        "   return;\r\n    }\r\n\r\n    // ensure sufficient height for any action choseninput fields\r\n    $(\'." +
        "acset2 .actionchoseninput\').closest(\'fieldset\').css(\'height\', \'auto\');\r\n        // ensure empty " +
        "email account combobox does not hang around (bugfix)\r\n        if ($(\'#hiddenrules select\').attr" +
        "(\'value\') == \'\') {\r\n            $(\'#hiddenrules select\').attr(\'value\', \' \');\r\n        }\r\n</scri" +
        "pt>\r\n\r\n");
            // Controls[5] is the add-rule panel.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\n\n");

        }
        else if (!Page.IsPostBack && Request["action"] == "editrule")
        {

            // changedefilter runs once on ready. It is then bound to #addmacro and fired again by
            // .change(), so opening the editor sends two defilterupdate requests.
            __w.Write("<script type=\"text/javascript\">\r\n    $(document).ready(function () {\r\n        changede" +
        "filter();\r\n        var options = {\r\n            target: \'#outerwrappercontent\',\r\n           " +
        " beforeSubmit: showEditRuleLoad,\r\n            success: showAddRuleResponse\r\n        };\r\n        $" +
        "(\'#emailinrulefrm\').attr(\'action\', \'");
            __w.Write(LS.General.PathPrefix());
            // The edit form posts to ruleedit but uses the same success handler as the add form.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=ruleedit\');\r\n        $" +
        "(\'#emailinrulefrm\').submit(function () {\r\n\r\n            $(this).ajaxSubmit(options);\r\n            ret" +
        "urn false;\r\n        });\r\n        $(\'#addmacro\').change(function () {\r\n            changedefi" +
        "lter();\r\n        });\r\n        $(\'#addmacro\').change();\r\n    });\r\n\r\n    function changedefilter" +
        "() {\r\n        $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // jQuery's $.get takes this second string argument as the query data. The reply is
            // faded into #de after the old content is hidden.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx\', \'action=defilterupdate&fi" +
        "lterid=");
            // The ids are the values chosen in the rule's selects. filterid is sent empty.
            __w.Write("&typeid=\' + $(\'#rulesenterfilter select\').val() + \'&ruleid=\' + $(\'" +
        "#hiddenrules select\').val() + \'&sourceid=\' + $(\'#rulesenteraccount select\').val(), function (data) {\r\n            $(\'#de\').hide();\r\n            $(\'#de\').html(" +
        "data);\r\n            $(\'#de\').fadeIn();\r\n        });\r\n    }\r\n    function showEditRuleLoad() {\r\n" +
        "        $(\'input[type=\"button\"], input[type=\"submit\"], input[type=\"text\"], input[type=\"password\"]" +
        "\').attr(\'readonly\', false).attr(\'disabled\', false);\r\n        // Animate the submit button\r\n   " +
        "     if ($(\'.loading\').length == 0) {\r\n            $(\'input[type=submit]\')\r\n    .after(\'<span cl" +
        "ass=\"loading\" style=\"opacity:0;margin:-4px 5px 0 0;width:24px;height:24px; vertical-align: mi" +
        "ddle; background: transparent url(\\\'");
            __w.Write(LS.General.PathPrefix());
            // showEditRuleLoad has the same spinner and disable steps as showAddRuleLoad.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(\'" +
        "input\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n        $" +
        "(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400);\r\n     " +
        "   return;\r\n    }\r\n\r\n    // ensure shades of type in rule description are correct for disabled" +
        " choices\r\n    $(function () {\r\n        $(\'.type\').each(function () {\r\n            var setTypeC" +
        "olors = $(this);\r\n            var selectacco = $(\'#rulesenteraccount select\');\r\n            var" +
        " selectedtype = $(this).attr(\'color\');" +
        "\r\n            $.get(\'");
            // For each .type element, its color attribute is sent to colorgettype and the
            // element's text is replaced with the reply. Each element sends its own request.
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=colorgettype&type=\' +" +
        " selectedtype + \'&id=");
            // If the selected account option has an invalidtype property, seven rule sections are
            // hidden. This check runs once for each .type reply.
            __w.Write("\', function (data) {\r\n\r\n                setTypeColors.text(data);\r\n                if" +
        " ($(\'#rulesenteraccount select option:selected\').prop(\'invalidtype\')) {\r\n                    $(\'#t" +
        "ypetoggle\').hide();\r\n                    $(\'#trigtoggle\').hide();\r\n                    $(\'#msgboxa" +
        "uto\').hide();\r\n                    $(\'#msgpriot\').hide();\r\n                    $(\'#emailrulemess" +
        "ages\').hide();\r\n                    $(\'#msgtypet\').hide();\r\n                    $(\'#branchtoggl" +
        "e\').hide();\r\n                }\r\n            });\r\n        });\r\n    });\r\n</script>\r\n\r\n");
            // Controls[6] is the edit-rule panel.
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\n\n");

        }
        else if (!Page.IsPostBack && Request["action"] == "addautomaticclose")
        {
            __w.Write("\r\n");
            // #addautocloserfrm is set to post by ajaxSubmit to the autocloseradd action. It
            // reuses the add-rule load and response callbacks.
            __w.Write("<script type=\"text/javascript\">\r\n    $(document).ready(function () {\r\n        var opti" +
        "ons = {\r\n            target: \'#outerwrappercontent\',\r\n            beforeSubmit: showAddRule" +
        "Load,\r\n            success: showAddRuleResponse\r\n        };\r\n        $(\'#addautocloserfrm\')" +
        ".attr(\'action\', \'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=autocloseradd&origid=" +
        "");
            __w.Write(LS.General.PathPrefix());
            __w.Write("\');\r\n\r\n        $(\'#addautocloserfrm\').submit(function () {\r\n\r\n            $(this).aja" +
        "xSubmit(options);\r\n            return false;\r\n        });\r\n    });\r\n\r\n    function showAddRuleLo" +
        "ad() {\r\n        $(\'input[type=\"button\"], input[type=\"submit\"], input[type=\"text\"], input[type=\"pas" +
        "sword\"]\').attr(\'readonly\', false).attr(\'disabled\', false);\r\n        // Animate the submit butt" +
        "on\r\n        if ($(\'.loading\').length == 0) {\r\n            $(\'input[type=submit]\')\r\n            .af" +
        "ter(\'<span class=\"loading\" style=\"opacity:0;margin:-4px 5px 0 0;width:24px;height:24px; vertical" +
        "-align: middle;background: transparent url(\\\'");
            __w.Write(LS.General.PathPrefix());
            // The spinner and disable steps are the same as in the rule forms.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(\'i" +
        "nput\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n      " +
        "  $(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400" +
        ");\r\n        return;\r\n    }\r\n\r\n    // ensure sufficient height for any action choseninput field" +
        "s\r\n    $(\'#newprtsel\').closest(\'fieldset\').css(\'height\', \'auto\');\r\n</script>\r\n\r\n");
            // Controls[7] is the add-automatic-close panel.
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\n");

        }
        else if (!Page.IsPostBack && Request["action"] == "alterautoclosetypes")
        {

            __w.Write("\n");
            // fillStates runs on ready and sends two GETs at once. The second reads #shownstates
            // before the first reply has rebuilt it, so it uses the value already on the page.
            __w.Write("<script type=\"text/javascript\">\n    $(document).ready(function () {\n        fillStat" +
        "es();\n    });\n\n    function fillStates() {\n        $.get(\'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=acunfilledstates&ori" +
        "gid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            // acunfilledstates fills #statesel. Any raw select in the reply is removed, its ul
            // gets the chzn-choices class, and #shownstates is rebuilt as a single-choice Chosen
            // list.
            __w.Write("\', function (data) {\r\n            $(\'#newstatesel\').attr(\'autocomplete\', \'off\');\r\n" +
        "            $(\'#statesel\').html(data);\r\n            $(\'#statesel\').find(\'select\').remove();\r\n" +
        "            $(\'#statesel\').find(\'ul\').addClass(\'chzn-choices\');\r\n            $(\'#shownstates\').cl" +
        "osest(\'.chzn-container\').remove();\r\n            $(\'#shownstates\').removeAttr(\'multiple\');\r\n      " +
        "      $(\'#shownstates\').attr(\'selectedIndex\', 0);\r\n            $(\'#shownstates\').chosen();\r\n     " +
        "   });\r\n\r\n        $.get(\'");
            __w.Write(LS.General.PathPrefix());
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=actypesnotinstate&sta" +
        "teid=\' + $(\'#shownstates\').val() + \'&origid=");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["id"]));
            // actypesnotinstate fills #typesel, which is then cleaned up the same way. #showntypes
            // is rebuilt with only_permit_pri_lists set to false.
            __w.Write("\', function (data) {\r\n            $(\'#typesel\').html(data);\r\n            $(\'#typesel\').f" +
        "ind(\'select\').remove();\r\n            $(\'#typesel\').find(\'ul\').addClass(\'chzn-choices\');\r\n       " +
        "     $(\'#showntypes\').closest(\'.chzn-container\').remove();\r\n            $(\'#showntypes\').removeA" +
        "ttr(\'multiple\');\r\n            $(\'#showntypes\').attr(\'selectedIndex\', 0);\r\n            $(\'#showntypes" +
        "\').chosen({ only_permit_pri_lists: false });\r\n        });\r\n\r\n        $(\'#shownstates\').change(functi" +
        "on () {\r\n            $.get(\'");
            __w.Write(LS.General.PathPrefix());
            // Changing #shownstates asks actypesnotinstate again for the new state and rebuilds
            // the type list. The state list is left alone.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=actypesnotinstate&sta" +
        "teid=\' + $(\'#shownstates\').val() + \'&origid=");
            __w.Write("\', function (data) {\r\n                $(\'#typesel\').html(data);\r\n               $(\'#" +
        "typesel\').find(\'select\').remove();\r\n            $(\'#typesel\').find(\'ul\').addClass(\'chzn-choices\'" +
        ");\r\n            $(\'#showntypes\').closest(\'.chzn-container\').remove();\r\n                $(\'#showntyp" +
        "es\').removeAttr(\'multiple\');\r\n                $(\'#showntypes\').attr(\'selectedIndex\', 0);\r\n        " +
        "        $(\'#showntypes\').chosen({ only_permit_pri_lists: false });\r\n            });\r\n       " +
        " });\r\n\r\n        $(\'#replytemplatefrm\').attr(\'action\', \'");
            // Binds #replytemplatefrm to the selecttypesandchange action. This binding runs inside
            // fillStates, so it happens when the page is ready.
            __w.Write("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=selecttypesandch" +
        "ange\');\r\n        $(\'#replytemplatefrm\').submit(function () {\r\n            $(this).ajaxSubmit" +
        "(options);\r\n            return false;\r\n        });\r\n    }\r\n\r\n    function initmessages() {\r\n" +
        "        $(\'input[type=\"button\"], input[type=\"submit\"], input[type=\"text\"], input[type=\"password\"" +
        "]\').attr(\'readonly\', false).attr(\'disabled\', false);\r\n        // Animate the submit button\r\n " +
        "       if ($(\'.loading\').length == 0) {\r\n            $(\'input[type=submit]\')\r\n          .after(" +
        "\'<span class=\"loading\" style=\"opacity:0;margin:-4px 5px 0 0;width:24px;height:24px; vertical-a" +
        "lign: middle;background: transparent url(\\\'");
            // Here deletepriostr removes the selected options from the select inside #prioritysel.
            __w.Write("images/ui-anim_basic_16x16.gif\\\');\"></span>\');\r\n        }\r\n        var $submit = $(" +
        "\'input\', this);\r\n        $submit.attr(\'readonly\', \'readonly\').attr(\'disabled\', \'disabled\');\r\n       " +
        " $(\'.loading\', this)\r\n    .stop()\r\n    .animate({ \'margin-right\': \'33px\', \'opacity\': 1 }, 400);\r\n " +
        "       return;\r\n    }\r\n\r\n    function unselectst() { $(\'#newstatesel option:selected\').attr(\'se" +
        "lected\', false); $(\'#newstatesel\').attr(\'selectedIndex\', 0); }\r\n    function deletepriostr() { $" +
        "(\'#prioritysel select option:selected\').remove(); }\r\n</script>\r\n\r\n");
            // Controls[8] is the alter-automatic-close panel, the last child this method uses.
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\n");

        }
    }
}
}
