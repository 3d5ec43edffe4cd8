/*
 * Reads the name string of the ProceduralTexture in ProceduralTextureIn and writes it to nameOut.
 * Both "Exit" and "Error" are registered before In runs. In sends an empty or wrongly typed input
 * to "Error" with a fixed message. Otherwise it stores the name and calls ActivateTrigger with no
 * name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get")]
    [VisualLogicBlockDescription("Return name (String) property of ProceduralTexture")]
    [Obsolete]
    public class ProceduralTexturenameGet : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.OutArgument, typeof(string), Name = "name")]
        public Variable nameOut;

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
              // nameOut is written only on this path; after a failed run it keeps the value from
              // the last successful one.
              nameOut.Value = v.name;
              ActivateTrigger();
              return;
            }
        }
    }
}
