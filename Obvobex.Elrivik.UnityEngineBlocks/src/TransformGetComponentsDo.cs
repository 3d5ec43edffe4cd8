/*
 * Wraps Transform.GetComponents(Type) as a visual logic block. OnInitializeDefaultData registers
 * the Exit and Error triggers that In fires. When In runs, a null or non-Transform input writes a
 * message to errorMessage and fires Error. Otherwise the found components go to result, the type
 * is copied to typeOut, and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.GetComponents()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class TransformGetComponentsDo : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null both for an unset input and for a value of another type, so both
            // cases take the Error branch instead of throwing.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                // Only this branch writes errorMessage, and it leaves result and typeOut
                // untouched, so they keep whatever the previous successful call stored.
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // typeIn is cast directly, so it must hold a System.Type. The returned array
                // replaces whatever result held before.
                result.Value = transform.GetComponents((Type)typeIn.Value);
                // All outputs are assigned before ActivateTrigger, so they already hold this
                // call's values when the trigger fires.
                typeOut.Value = typeIn.Value;
                ActivateTrigger();
            }
        }
    }
}
