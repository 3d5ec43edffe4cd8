/*
 * Exposes LODGroup.SendMessage with a value and options as a visual logic block. In checks the
 * instance and asks Unity to call the named method on every MonoBehaviour attached to the same
 * GameObject, passing value as the argument. It then copies all three inputs to their outputs,
 * sets result to the instance and fires the default trigger. A missing instance instead sets
 * errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>LODGroup.SendMessage()
    /// Input parameters:
    ///   LODGroup Instance (LODGroup)
    ///   methodName (String)
    ///   value (Object)
    ///   options (SendMessageOptions)
    /// Output parameters:
    ///   methodName (String)
    ///   value (System.Object)
    ///   options (SendMessageOptions)

    [VisualLogicBlockDescription(@"LODGroup.SendMessage()

Input parameters:
 - LODGroup Instance (LODGroup)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage","UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [Obsolete]
    public class LODGroupSendMessageDo : LogicBlock
    {
        public Variable LODGroupIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Enter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Exit, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// The value is forwarded exactly as received and may be null; the receiving method gets it
        /// as its argument.
        /// </summary>
        [Parameter(VariableType.Enter, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Exit, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// This input must unbox to SendMessageOptions. With RequireReceiver, Unity logs an error
        /// when no component has a method of that name; DontRequireReceiver suppresses that error.
        /// </summary>
        [Parameter(VariableType.Enter, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Exit, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// This field has no Parameter attribute. After a successful send, In sets it to the
        /// LODGroup.
        /// </summary>
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // A null, mistyped or destroyed instance is caught here, through the as-cast and
            // Unity's overloaded ==.
            LODGroup lodGroup = LODGroupIn.Value as LODGroup;
            if (lodGroup == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessage runs its receivers synchronously, so the called methods have already
            // returned before the outputs below are written.
            lodGroup.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = lodGroup;
            ActivateTrigger();
        }

    }
}
