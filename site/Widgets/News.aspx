<%@ Page Language="C#" AutoEventWireup="true" Inherits="Controls_lansweepernews" Debug="true" ResponseEncoding="utf-8" EnableEventValidation="false" EnableViewState="false" EnableSessionState="false" ValidateRequest="true"%>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = 3600;
    LS.General.CheckWebsiteAccess();
%>
<form ID="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <div id="RSSfeed<%= TabControlID %>">
    </div>
    <table border="0" cellspacing="2" cellpadding="4">
  <tr>    <td width="4">&nbsp;</td>
    <td><a href="http://www.vendor.example" target="_blank" title="<%= HttpUtility.HtmlEncode(LS.Tr.Do("Lansweeper Homepage")) %>"><img src="<%= LS.General.PathPrefix() %>images/homepage.gif" width="16" height="16" border="0" /></a></td>
    <td><a href="http://www.vendor.example/download.aspx" target="_blank" title="<%= HttpUtility.HtmlEncode(LS.Tr.Do("Lansweeper Download")) %>"><img src="<%= LS.General.PathPrefix() %>images/Download-icon.png" width="16" height="16" border="0" /></a></td>
    <td><a href="http://www.facebook.com/vendorpage" target="_blank" title="<%= HttpUtility.HtmlEncode(LS.Tr.Do("Visit Lansweeper on Facebook")) %>"><img src="<%= LS.General.PathPrefix() %>images/facebook.png" width="16" height="16" border="0" /></a></td>
    <td><a href="https://twitter.com/vendorpage" target="_blank" title="<%= HttpUtility.HtmlEncode(LS.Tr.Do("Follow Lansweeper on Twitter")) %>"><img src="<%= LS.General.PathPrefix() %>images/twitter.png" width="16" height="16" border="0" /></a></td>
  </tr>
</table>
</div>
<script>

        var gurl = "<%= LS.General.FeedQueryService() %>?q=select%20*%20from%20rss%20where%20url%3D'<%= HttpUtility.HtmlEncode(MyUrl) %>'%20limit%20<%= HttpUtility.HtmlEncode(MyCount) %>&format=json&env=store%3A%2F%2Fdatatables.org%2Falltableswithkeys";
      $.getJSON(gurl, function(data) {
          var encodeHtml = function(value) {
              return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;').replace(/'/g, '&#39;');
          };
          var linkHref = function(value) {
              var link = $.trim(String(value));
              return /^https?:\/\//i.test(link) ? encodeHtml(link) : '#';
          };
          if (!data.query || !data.query.results) {
              $("#RSSfeed<%= TabControlID %>").append('<span style="color:Red;"><%= LS.Tr.Do("There was an error loading this feed", true) %>.</span>');
          } else {
              var feeds = data.query.results.rss.channel;
              if (!feeds) {
                  $("#RSSfeed<%= TabControlID %>").html('<%= LS.Tr.Do("There was an error loading this feed", true) %>.');
              } else {
                  var cnt = feeds.item.length;
                  if (cnt > <%= MyCount %>) {
                      cnt = <%= MyCount %>;
                  }
                  $('#WTitle<%= TabControlID %>', window.top.document).text(" " + "<%= LS.Tr.Do("Lansweeper latest news", true) %>");
                  var html = '<table border="0" cellspacing="2" cellpadding="4" width="100%">';
                  for (i = 0; i < cnt; i++) {
                      var rssitem = feeds.item[i];
                      html = html + '<tr><td width="16"><img src="<%= LS.General.PathPrefix() %>images/web.gif" width="16" height="16" border="0" /></td><td><a class="w5link" href="' + linkHref(rssitem.link) + '" target="blank" title="';
                      if (rssitem.description != undefined) {
                          html = html + encodeHtml(rssitem.description);
                      } else {
                          html = html + 'No description available';
                      }
                      html = html + '">' + encodeHtml(rssitem.title) + '</a><br><span style="color:#999999;font-size:smaller">';
                      if (rssitem.pubdate != undefined) {
                          html = html + encodeHtml(rssitem.pubdate);
                      } else {
                          html = html + 'date unknown';
                      }
                      html = html + '</span></td></tr>';
                  }
                  html = html + '</table>';
                  $("#RSSfeed<%= TabControlID %>", window.top.document).append(html);
              }
          }
      });

        
  </script>  
</form>
