/*
 * Creates a new ProceduralTexture with its parameterless constructor and puts it in result,
 * reading no inputs. Any exception is turned into the fixed message in errorMessage and an "Error"
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/ProceduralTexture", ParentName = "ProceduralTexture Create")]
    [VisualLogicBlockDescription(@"ProceduralTexture Constructor

Output parameters:
 - result (Instance of ProceduralTexture)
 - errorMessage (String)
")]
    public class ProceduralTextureConstructor : LogicBlock
    {
        public Variable result;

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
            try {
              // ActivateTrigger is inside the try as well, so an exception raised after result is
              // set also lands in the catch and fires "Error" with result already filled.
              result.Value = new UnityEngine.ProceduralTexture();
              ActivateTrigger();
            } catch {
              errorMessage.Value = "Object creation error!";
              ActivateTrigger("Error");
            }
        }
    }
}
