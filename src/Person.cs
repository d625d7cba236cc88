/*
 * Plain data holder for one list item, with each property backed by its own private field.
 */
using System;
using System.Web;

namespace ScrollLoad
{
    public class Person
    {
        private int _id;
        private string _name;
        private DateTime _createtime;
        private string _description;

        public int ID { get { return _id; } set { _id = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// The value the controller filters and sorts on when paging.
        /// </summary>
        public DateTime Createtime { get { return _createtime; } set { _createtime = value; } }
        public string Description { get { return _description; } set { _description = value; } }
    }
}
