/*
 * Wraps EdgeCollider2D.GetComponents(Type) as a visual logic block. In reads the collider and a
 * Type, stores the returned Component array in result, echoes the type to typeOut and calls
 * ActivateTrigger with no name. When the instance is missing or of the wrong type, it writes
 * errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponents()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DGetComponentsDo : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a null value or a value of another type into null, and Unity's
            // overloaded == also treats a destroyed collider as null.
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and typeOut holding whatever they held before this
                // call.
                return;
            }

            // The search covers only the collider's own GameObject; when nothing matches, the
            // array is empty.
            result.Value = castedInstance.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
