/*
 * Calls GetNativeTextureID on the ProceduralTexture in ProceduralTextureIn and stores the Int32
 * result. A missing instance is reported through errorMessage and the "Error" trigger, and the
 * early return keeps the method call from running. On success, ActivateTrigger is called with no
 * name after result is written.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Do")]
    [VisualLogicBlockDescription(@"ProceduralTexture.GetNativeTextureID()

Input parameters:
 - ProceduralTexture Instance (ProceduralTexture)

Output parameters:
 - result (Int32)
")]
    public class ProceduralTextureGetNativeTextureIDDo : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.OutArgument, typeof(Int32), Name = "result")]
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
            // v is a UnityEngine object, so Unity's overloaded == also reports a destroyed texture
            // as null, sending it down this branch.
            if (v == null) {
              errorMessage.Value = "ProceduralTexture Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            result.Value = v.GetNativeTextureID();
            ActivateTrigger();
         }
    }
}
