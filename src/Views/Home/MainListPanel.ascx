<%@ Control Inherits="System.Web.Mvc.ViewUserControl<List<Person>>" %>
<% Html.RenderPartial("MainLatestPanel", Model); %>
<input type="hidden" name="Complete" value="<%: ViewBag.Complete %>" />
<input type="hidden" name="MaxTime" value="<%: ViewBag.MaxTime %>" />
