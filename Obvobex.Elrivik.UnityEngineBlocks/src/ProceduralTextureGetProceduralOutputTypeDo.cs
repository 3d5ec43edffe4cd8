/*
 * Asks the ProceduralTexture in ProceduralTextureIn for GetProceduralOutputType and writes the
 * answer to result, which carries no Parameter attribute, unlike the results of the other Do
 * blocks. A null or wrongly typed input writes the fixed message to errorMessage and fires "Error"
 * before the call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetProceduralOutputType", "UnityEngine/ProceduralTexture", ParentName = "ProceduralTexture Do")]
    [VisualLogicBlockDescription(@"ProceduralTexture.GetProceduralOutputType()

Input parameters:
 - ProceduralTexture Instance (ProceduralTexture)

Output parameters:
 - result (ProceduralOutputType)
")]
    public class ProceduralTextureGetProceduralOutputTypeDo : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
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
            // errorMessage is not cleared here, so after a success it can still hold text from an
            // earlier failure.
            result.Value = v.GetProceduralOutputType();
            ActivateTrigger();
         }
    }
}
