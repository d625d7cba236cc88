/*
 * Serves the pages and partial views of a scroll-loading demo, and builds fresh fake Person lists
 * on every request instead of reading stored data. The list actions keep items created at or
 * before a time cutoff from the client, sort them newest first, and page with skip and take, so
 * calls with a growing skipCount walk further down the same list. ListPanel and MainListPanel also
 * return the current server time in MaxTime, which can serve as the cutoff for the next request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Threading;

namespace ScrollLoad.Controllers
{

    public class HomeController : Controller
    {
        //首次进入页面
        public ActionResult Frame()
        {
            return View();
        }

        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Example: skipCount 20 and takeCount 10 return the 21st to 30th matching items, and a
        /// skipCount past the end gives an empty list.
        /// </summary>
        public ActionResult ListPanel(DateTime createTime, int skipCount, int takeCount)
        {
            List<Person> list = new List<Person>(); // items returned

            for (int i = 0; i < 100; i++)
            {
                Person p = new Person();
                p.ID = i;
                p.Name = i.ToString();
                p.Createtime = System.DateTime.Now.AddMonths(-1);
                // Ten copies of one character, cycling through 26 values as i grows.
                p.Description = "".PadLeft(10, (char)((i % 26) + 64));
                list.Add(p);
                // The pause spaces out the timestamps and makes each call take at least a second.
                System.Threading.Thread.Sleep(10);
            }

            list = list.Where(c => c.Createtime <= createTime).ToList();

            // Counted after the time filter but before paging, so it is the full match count and
            // not the page size.
            ViewBag.TotalCount = list.Count; //客户端处理是否需要继续加载数据  总数次数达到10次则暂停加载要求手动
            list = list.OrderByDescending(p => p.Createtime).Skip(skipCount).Take(takeCount).ToList();
            ViewBag.MaxTime = System.DateTime.Now;

            return PartialView(list);
        }

        public ActionResult Main()
        {
            return View();
        }

        public ActionResult MainLatestPanel()
        {
            List<Person> list = new List<Person>(); // items returned

            for (int i = 0; i < 20; i++)
            {
                Person p = new Person();
                p.ID = i;
                p.Name = i.ToString();
                p.Createtime = System.DateTime.Now.AddMonths(1);
                p.Description = "".PadLeft(10, (char)((i % 26) + 64));
                list.Add(p);
                System.Threading.Thread.Sleep(10);
            }

            // Every item is dated a month ahead, so this filter keeps all 20.
            list = list.Where(c => c.Createtime >= System.DateTime.Now).ToList(); //当前模拟最大时间为本机时间
            list = list.OrderByDescending(p => p.Createtime).ToList();

            return PartialView(list);
        }

        public ActionResult MainListPanel(DateTime createTime, int skipCount, int takeCount)
        {
            List<Person> list = new List<Person>(); // items returned

            for (int i = 0; i < 100; i++)
            {
                Person p = new Person();
                p.ID = i;
                p.Name = i.ToString();
                p.Createtime = System.DateTime.Now.AddMonths(-1);
                p.Description = "".PadLeft(10, (char)((i % 26) + 64));
                list.Add(p);
                System.Threading.Thread.Sleep(10);
            }

            list = list.Where(c => c.Createtime <= createTime).ToList();
            list = list.OrderByDescending(p => p.Createtime).Skip(skipCount).Take(takeCount).ToList();
            ViewBag.MaxTime = System.DateTime.Now;
            // An empty page tells the client, as a string, that there is nothing more to load.
            ViewBag.Complete = (list.Count == 0) ? "true" : "false";

            return PartialView(list);
        }
    }
}
