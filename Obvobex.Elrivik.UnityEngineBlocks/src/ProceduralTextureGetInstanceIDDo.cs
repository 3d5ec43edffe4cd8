/*
 * Calls GetInstanceID on the ProceduralTexture in ProceduralTextureIn and writes the Int32 it
 * returns to result. The null test returns early after setting errorMessage and firing "Error", so
 * the call only runs on an instance that passed the check. "Exit" and "Error" are registered in
 * OnInitializeDefaultData before In can fire either.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Do")]
    [VisualLogicBlockDescription(@"ProceduralTexture.GetInstanceID()

Input parameters:
 - ProceduralTexture Instance (ProceduralTexture)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class ProceduralTextureGetInstanceIDDo : LogicBlock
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
            // With as, an input that is not a ProceduralTexture becomes null rather than throwing,
            // and so is reported with the same NULL message as an empty input.
            UnityEngine.ProceduralTexture v = ProceduralTextureIn.Value as UnityEngine.ProceduralTexture;
            if (v == null) {
              errorMessage.Value = "ProceduralTexture Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            result.Value = v.GetInstanceID();
            ActivateTrigger();
         }
    }
}
