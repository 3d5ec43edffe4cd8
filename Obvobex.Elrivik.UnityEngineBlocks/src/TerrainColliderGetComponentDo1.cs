/*
 * Exposes GetComponent by name, marked Obsolete. It shares its block name and category with the
 * Type-based GetComponent block and differs only in taking the type as a string. In writes the
 * matching component of the collider's GameObject to result and copies the name input to its
 * output. If the instance input is not a live TerrainCollider, it sets Error Message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("GetComponent", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.GetComponent()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class TerrainColliderGetComponentDo1: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name = "type")]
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
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            
            if (terraincollider == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The string cast accepts null but throws InvalidCastException for any other
            // non-string value. Unity's string GetComponent returns null when no such component
            // exists, and the success trigger still fires in that case.
            result.Value = terraincollider.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
