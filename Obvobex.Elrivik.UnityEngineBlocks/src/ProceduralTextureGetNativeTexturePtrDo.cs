/*
 * Calls GetNativeTexturePtr on the ProceduralTexture in ProceduralTextureIn and stores the IntPtr
 * in result. An empty or wrongly typed input sets errorMessage and fires "Error", and the early
 * return keeps the call from running. Otherwise result is written before ActivateTrigger is
 * called.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Do")]
    [VisualLogicBlockDescription(@"ProceduralTexture.GetNativeTexturePtr()

Input parameters:
 - ProceduralTexture Instance (ProceduralTexture)

Output parameters:
 - result (IntPtr)
")]
    public class ProceduralTextureGetNativeTexturePtrDo : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.OutArgument, typeof(IntPtr), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ProceduralTexture v = ProceduralTextureIn.Value as UnityEngine.ProceduralTexture;
            if (v == null) {
              errorMessage.Value = "ProceduralTexture Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            // The pointer is stored as a plain IntPtr value; this block neither reads from nor
            // releases whatever native resource it refers to.
            result.Value = v.GetNativeTexturePtr();
            ActivateTrigger();
         }
    }
}
