/*
 * Holds one item id to skip, which starts as an empty string, not null.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
        public class SkipItemParams
        {
            public String ItemID;
            public SkipItemParams()
            {
                ItemID = "";
            }
        }

}
