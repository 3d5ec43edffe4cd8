/*
 * Exposes GetComponent(Type) on a TerrainCollider as a visual logic block. The class is marked
 * Obsolete, so any code that references it gets a compiler warning. In checks the collider, looks
 * up a component of the requested Type on its GameObject, writes that component to result and
 * copies the type input to its output before firing the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.GetComponent()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete()]
    public class TerrainColliderGetComponentDo: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, wrong-typed and destroyed instances all fail this cast and compare, and they
            // leave result unset.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            
            if (terraincollider == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast lets a null typeIn through to GetComponent, but a value that is not a Type
            // throws InvalidCastException.
            result.Value = terraincollider.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
