<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Index</title></head>
<body>
    <ul id="list"></ul>
    <button id="more" style="display:none">Load more</button>
    <p id="end" style="display:none">There are no more entries.</p>
    <script>
        var list = document.getElementById("list"), more = document.getElementById("more");
        var createTime = "<%: DateTime.Now.ToString("s") %>", loads = 0, total = -1, busy = false;
        function load() {
            busy = true;
            var request = new XMLHttpRequest();
            request.open("GET", "<%: Url.Action("ListPanel") %>?createTime=" + createTime + "&skipCount=" + list.children.length + "&takeCount=5");
            request.onload = function () {
                var reply = document.createElement("div");
                reply.innerHTML = request.responseText;
                var items = reply.getElementsByTagName("li");
                while (items.length) list.appendChild(items[0]);
                total = +reply.querySelector("[name=TotalCount]").value;
                loads++;
                busy = false;
                check();
            };
            request.send();
        }
        // The client decides whether to go on: after 10 loads it waits for a click on Load more.
        function check() {
            if (busy) return;
            if (list.children.length >= total) { more.style.display = "none"; document.getElementById("end").style.display = ""; }
            else if (loads >= 10) more.style.display = "";
            else if (window.innerHeight + window.scrollY >= document.body.offsetHeight - 100) load();
        }
        more.onclick = function () { if (!busy) load(); };
        window.onscroll = check;
        load();
    </script>
</body>
</html>
