/*
 * Sets the hideFlags of the ProceduralTexture in ProceduralTextureIn from hideFlagsIn, then passes
 * the same texture on through ProceduralTextureOut for later blocks. A missing texture writes
 * errorMessage and fires "Error", and neither the flags nor the output are touched.
 * ProceduralTextureOut has no Parameter attribute, while hideFlagsIn is declared as a HideFlags
 * input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ProceduralTexture")]
    [Obsolete]
    public class ProceduralTexturehideFlagsSet : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.InArgument, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable ProceduralTextureOut;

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
            Boolean test = v != null;
            if (!test) {
              errorMessage.Value = "ProceduralTexture is NULL";
              ActivateTrigger("Error");
              return;
            }
            else if (test) {
              // HideFlags is a value type, so a null hideFlagsIn makes this cast throw, before
              // ProceduralTextureOut is written or any trigger fires.
              v.hideFlags =  (UnityEngine.HideFlags)hideFlagsIn.Value;
              ProceduralTextureOut.Value = v;
              ActivateTrigger();
              return;
            }
        }
    }
}
