<%@ Control Inherits="System.Web.Mvc.ViewUserControl<List<Person>>" %>
<% foreach (Person p in Model) { %>
<li><%: p.ID %> <%: p.Name %> <%: p.Createtime %> <%: p.Description %></li>
<% } %>
<input type="hidden" name="Complete" value="<%: ViewBag.Complete %>" />
<input type="hidden" name="MaxTime" value="<%: ViewBag.MaxTime %>" />
