/*
 * Base for the YY0885 test controllers: it sets Standard to AssistantStandard.YY0885_2013 and
 * always reports the language zh-CN.
 */
using System;
using System.Xml.Serialization;

namespace BelsaVex
{
    public abstract class TestController_YY0885 : ITestController
    {
        public TestController_YY0885()
        {
            Standard = AssistantStandard.YY0885_2013;
        }

        override public String Language
        {
            get
            {
                return "zh-CN";
            }
        }
    }
}
