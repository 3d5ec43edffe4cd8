/*
 * Returns the Unity instance ID of a texture as an Int32. The class carries Obsolete, so the
 * compiler warns wherever it is referenced, but the block still runs. A missing texture goes to
 * Error; otherwise the ID is stored and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetInstanceID()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Do")]
    [Obsolete]
    public class Texture2DGetInstanceIDDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var texture2D = Texture2DIn.Value as Texture2D;
            // A null input, a non-Texture2D value and a destroyed texture all compare equal to
            // null here.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity keeps an instance ID unique among objects for the current session, so it can
            // serve as a lookup key while the texture lives.
            result.Value = texture2D.GetInstanceID();

            ActivateTrigger();
        }

    }
}
