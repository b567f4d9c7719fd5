/*
 * Wraps the list of collected leads in one object, as Datas.
 */
using System.Collections.Generic;

namespace Obsalin.Entities
{
    public class Result
    {
        public List<Lead> Datas { get; set; }
    }
}
