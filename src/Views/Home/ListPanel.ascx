<%@ Control Inherits="System.Web.Mvc.ViewUserControl<List<Person>>" %>
<% Html.RenderPartial("MainLatestPanel", Model); %>
<input type="hidden" name="TotalCount" value="<%: ViewBag.TotalCount %>" />
<input type="hidden" name="MaxTime" value="<%: ViewBag.MaxTime %>" />
