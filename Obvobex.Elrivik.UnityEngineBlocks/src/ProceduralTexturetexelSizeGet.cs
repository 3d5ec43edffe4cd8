/*
 * Reads the texelSize of the ProceduralTexture in ProceduralTextureIn and writes it to
 * texelsizeOut, typed as Vector2 by its Parameter attribute. In checks the cast input first. A
 * null or wrongly typed texture sets the fixed message and fires "Error". Otherwise the value is
 * stored and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("texelSize", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get")]
    [VisualLogicBlockDescription("Return texelSize (Vector2) property of ProceduralTexture")]
    public class ProceduralTexturetexelSizeGet : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(UnityEngine.Vector2), Name = "texelSize")]
        public Variable texelsizeOut;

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
              // texelSize is a Vector2 struct, so this stores a copy taken now; later changes to
              // the texture do not alter texelsizeOut until the block runs again.
              texelsizeOut.Value = v.texelSize;
              ActivateTrigger();
              return;
            }
        }
    }
}
