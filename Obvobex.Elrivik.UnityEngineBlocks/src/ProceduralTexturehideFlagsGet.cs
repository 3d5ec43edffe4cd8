/*
 * Reads the hideFlags value of the ProceduralTexture in ProceduralTextureIn and writes it to
 * hideflagsOut, typed as HideFlags by its Parameter attribute. In first tests the cast input. On
 * failure it sets errorMessage and fires "Error". On success it stores the flags and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ProceduralTexture")]
    [Obsolete]
    public class ProceduralTexturehideFlagsGet : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ProceduralTexture v = ProceduralTextureIn.Value as UnityEngine.ProceduralTexture;
            // This comparison uses Unity's overloaded inequality, so a texture that has been
            // destroyed counts as null and never reaches the property read.
            Boolean test = v != null;
            if (!test) {
              errorMessage.Value = "ProceduralTexture is NULL";
              ActivateTrigger("Error");
              return;
            }
            else if (test) {
              hideflagsOut.Value = v.hideFlags;
              ActivateTrigger();
              return;
            }
        }
    }
}
