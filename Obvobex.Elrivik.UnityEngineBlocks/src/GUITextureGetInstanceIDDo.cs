/*
 * Reads the instance ID of a GUITexture input. In applies an as-cast to the input; if that gives
 * null, it writes errorMessage and fires "Error". Otherwise it stores the ID in result and fires
 * its trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
    [VisualLogicBlockDescription(
@"GUITexture.GetInstanceID()

Input parameters:
 - GUITexture Instance (GUITexture)

Output parameters:
 - result (Int32)
")]
    [System.Obsolete()]
    public class GUITextureGetInstanceIDDo : LogicBlock
    {
        public Variable GUITextureIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null for a null input and for a value of another type. Unity's
            // equality also treats a destroyed object as null, so all three cases go to "Error".
            var guiTexture = GUITextureIn.Value as UnityEngine.GUITexture;
            if (guiTexture == null)
            {
                errorMessage.Value = "GUITexture Instance is NULL";
                base.ActivateTrigger("Error");
                // result keeps its previous value on this path.
                return;
            }
            result.Value = guiTexture.GetInstanceID();
            base.ActivateTrigger();

        }
    }
}
