<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_securityadvisory" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= LS.Tr.Do("Security advisories", true) %>");
    });
</script>
<div class="dragbox-content">
    <p><%: LS.Tr.Do("No security advisories.") %></p>
</div>
