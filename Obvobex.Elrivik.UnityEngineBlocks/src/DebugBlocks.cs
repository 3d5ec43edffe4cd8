/*
 * Turns Unity's Debug calls into visual logic blocks, one class for each overload. Each block's In
 * makes the Debug call with its input values, copies those same inputs to matching outputs so the
 * values can flow on to later blocks, and then fires the default trigger followed by the custom
 * triggers. An overload that takes a context shares the block name of the plain version and
 * differs in its "1" class suffix and extra context variables.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LogError", "UnityEngine/Debug", ParentName = "Debug Do")]
    [VisualLogicBlockDescription(@"Debug.LogError()

Input parameters:
 - message (Object)

Output parameters:
 - message (System.Object)
")]
    public class DebugLogErrorDo : LogicBlock
    {
        /// <summary>
        /// Passed to Debug.LogError typed as object, so a value of any type can be logged.
        /// </summary>
        public Variable messageIn;
        public Variable messageOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Logging comes before the pass-through copy and the triggers, so the message reaches
            // the console before any downstream block runs.
            Debug.LogError(messageIn.Value);
            messageOut.Value = messageIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlockDescription(@"Debug.LogError()

Input parameters:
 - message (Object)
 - context (Object)

Output parameters:
 - message (System.Object)
 - context (UnityEngine.Object)
")]
    [VisualLogicBlock("LogError", "UnityEngine/Debug", ParentName = "Debug Do")]
    public class DebugLogErrorDo1 : LogicBlock
    {
        public Variable messageIn;
        public Variable messageOut;
        public Variable contextIn;
        public Variable contextOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The cast must yield a UnityEngine.Object to match the context overload. A null
            // context passes the cast, while a value of any other type throws InvalidCastException
            // before anything is logged.
            Debug.LogError(messageIn.Value, (Object)contextIn.Value);
            messageOut.Value = messageIn.Value;
            // Receives the raw input value rather than the cast result, although both refer to the
            // same object.
            contextOut.Value = contextIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlockDescription(@"Debug.ClearDeveloperConsole()

")]
    [VisualLogicBlock("ClearDeveloperConsole", "UnityEngine/Debug", ParentName = "Debug Do")]
    public class DebugClearDeveloperConsoleDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // This block takes no inputs and produces no outputs, so it only makes the call and
            // passes control on.
            Debug.ClearDeveloperConsole();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlock("LogException", "UnityEngine/Debug", ParentName = "Debug Do")]
    [VisualLogicBlockDescription(@"Debug.LogException()

Input parameters:
 - exception (Exception)

Output parameters:
 - exception (Exception)
")]
    public class DebugLogExceptionDo : LogicBlock
    {
        public Variable exceptionIn;
        public Variable exceptionOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The cast accepts any System.Exception subtype; a value that is not an exception
            // throws InvalidCastException before logging.
            Debug.LogException((System.Exception)exceptionIn.Value);
            exceptionOut.Value = exceptionIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlockDescription(@"Debug.LogException()

Input parameters:
 - exception (Exception)
 - context (Object)

Output parameters:
 - exception (Exception)
 - context (UnityEngine.Object)
")]
    [VisualLogicBlock("LogException", "UnityEngine/Debug", ParentName = "Debug Do")]
    public class DebugLogExceptionDo1 : LogicBlock
    {
        public Variable exceptionIn;
        public Variable exceptionOut;
        public Variable contextIn;
        public Variable contextOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both casts run before the call, so an invalid exception or context aborts the block
            // and neither output is written.
            Debug.LogException((System.Exception)exceptionIn.Value, (Object)contextIn.Value);
            exceptionOut.Value = exceptionIn.Value;
            contextOut.Value = contextIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlock("LogWarning", "UnityEngine/Debug", ParentName = "Debug Do")]
    [VisualLogicBlockDescription(@"Debug.LogWarning()

Input parameters:
 - message (Object)

Output parameters:
 - message (System.Object)
")]
    public class DebugLogWarningDo : LogicBlock
    {
        public Variable messageIn;
        public Variable messageOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same order as the error blocks: the warning is logged first, then the input is
            // copied out and the triggers fire.
            Debug.LogWarning(messageIn.Value);
            messageOut.Value = messageIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }


    [VisualLogicBlockDescription(@"Debug.LogWarning()

Input parameters:
 - message (Object)
 - context (Object)

Output parameters:
 - message (System.Object)
 - context (UnityEngine.Object)
")]
    [VisualLogicBlock("LogWarning", "UnityEngine/Debug", ParentName = "Debug Do")]
    public class DebugLogWarningDo1 : LogicBlock
    {
        public Variable messageIn;
        public Variable messageOut;
        public Variable contextIn;
        public Variable contextOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // A non-null context that is not a UnityEngine.Object makes this cast throw, so the
            // warning is not logged and the outputs stay unwritten.
            Debug.LogWarning(messageIn.Value, (Object)contextIn.Value);
            messageOut.Value = messageIn.Value;
            contextOut.Value = contextIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true, as every block in this file does, matching the ActivateCustomTriggers call
        /// at the end of In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
