/*
 * Wraps three ActionScript operations as visual logic blocks. The Import and Statement blocks call
 * no UnityEngine API. Their In copies each input slot to the matching output slot, then fires the
 * plain trigger and the custom triggers, which they opt into through GetUseCustomTriggers. The
 * constructor block builds a UnityEngine.Flash.ActionScript inside a try. It then sends either the
 * object to result with the plain trigger, or a fixed message to errorMessage with Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Import", "UnityEngine/ActionScript", ParentName = "ActionScript Do")]
    [VisualLogicBlockDescription
    (
@"ActionScript.Import()

Input parameters:
 - package (String)

Output parameters:
 - package (String)
"
)]
    public class ActionScriptImportDo : LogicBlock
    {
        public Variable packageIn;
        public Variable packageOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Passed through unchanged, with no type check, so whatever the input holds, including
            // null, appears on the output.
            packageOut.Value = packageIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("Statement", "UnityEngine/ActionScript", ParentName = "ActionScript Do")]
    [VisualLogicBlockDescription
    (
@"ActionScript.Statement()

Input parameters:
 - formatString (String)
 - arguments (Object[])

Output parameters:
 - formatString (String)
 - arguments (Object[])
"
)]
    public class ActionScriptStatementDo : LogicBlock
    {
        public Variable formatStringIn;
        public Variable formatStringOut;
        public Variable argumentsIn;
        public Variable argumentsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            formatStringOut.Value = formatStringIn.Value;
            // When the input holds an array, the output refers to that same array object, so later
            // changes to its elements are visible through both slots.
            argumentsOut.Value = argumentsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlockDescription
    (
@"ActionScript Constructor

Output parameters:
 - result (Instance of ActionScript)
 - errorMessage (String)
"
)]
    [VisualLogicBlock("Instance", "UnityEngine/ActionScript", ParentName = "ActionScript Create")]
    public class ActionScriptConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Flash.ActionScript obj;
            // ActivateTrigger runs inside the try, so an exception escaping it is also caught and
            // reported as a creation error, after result has already been set.
            try
            {
                obj = new UnityEngine.Flash.ActionScript();
                result.Value = obj;
                ActivateTrigger();
                return;
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
                return;
            }
        }
    }
}
