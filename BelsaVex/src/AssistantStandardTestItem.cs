/*
 * Pairs a name with an ITestController, and ToString returns only the name, so any text shown for
 * an instance is its name.
 */
namespace BelsaVex
{
    public class AssistantStandardTestItem
    {
        public AssistantStandardTestItem(string name, ITestController testController)
        {
            this.Name = name;
            this.TestController = testController;
        }

        public string Name { get; set; }
        public ITestController TestController { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
