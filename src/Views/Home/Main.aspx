<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Main</title></head>
<body>
    <ul id="latest"></ul>
    <ul id="list"></ul>
    <p id="end" style="display:none">There are no more entries.</p>
    <script>
        var list = document.getElementById("list"), createTime = "<%: DateTime.Now.ToString("s") %>", busy = false;
        function get(url, then) {
            var request = new XMLHttpRequest();
            request.open("GET", url);
            request.onload = function () { then(request.responseText); };
            request.send();
        }
        get("<%: Url.Action("MainLatestPanel") %>", function (text) { document.getElementById("latest").innerHTML = text; });
        function load() {
            busy = true;
            get("<%: Url.Action("MainListPanel") %>?createTime=" + createTime + "&skipCount=" + list.children.length + "&takeCount=10", function (text) {
                var reply = document.createElement("div");
                reply.innerHTML = text;
                var items = reply.getElementsByTagName("li");
                while (items.length) list.appendChild(items[0]);
                if (reply.querySelector("[name=Complete]").value == "true") {
                    window.onscroll = null;
                    document.getElementById("end").style.display = "";
                } else {
                    busy = false;
                    check();
                }
            });
        }
        function check() {
            if (!busy && window.innerHeight + window.scrollY >= document.body.offsetHeight - 100) load();
        }
        window.onscroll = check;
        load();
    </script>
</body>
</html>
