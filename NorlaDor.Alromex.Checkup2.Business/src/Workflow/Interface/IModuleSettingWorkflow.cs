/*
 * Declares two tool runs, each returning a ToolExecutionResultTypes value.
 */
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IModuleSettingWorkflow
    {
        ToolExecutionResultTypes ExecuteTool();
        ToolExecutionResultTypes ChangeSchemaAndFillTable();
    }
}
