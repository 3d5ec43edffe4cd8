/*
 * Reads the name of a Rigidbody2D for the visual logic graph. In resolves Rigidbody2DIn. A null or
 * non-Rigidbody2D value yields the message "Rigidbody2D is NULL" and the Error trigger; otherwise
 * name goes to nameOut before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return name (String) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return name (String) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DnameGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Error is registered by the same string that In passes to ActivateTrigger, so
            // renaming only one side breaks that route.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only this branch writes nameOut.
            if (Rigidbody2D != null)
            {                nameOut.Value = Rigidbody2D.name;
            ActivateTrigger();
            }
        }
    }
}
