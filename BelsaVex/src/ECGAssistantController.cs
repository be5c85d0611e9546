/*
 * Declares a public class in BelsaVex that has no fields, methods or behavior.
 */
namespace BelsaVex
{
    public class ECGAssistantController
    {
    }
}
