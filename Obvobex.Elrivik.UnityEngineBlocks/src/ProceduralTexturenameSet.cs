/*
 * Assigns the string in nameIn to the name of the ProceduralTexture in ProceduralTextureIn, then
 * hands that same texture to ProceduralTextureOut so later blocks see the renamed object. A null
 * or wrongly typed texture is reported through errorMessage and "Error", and nothing is assigned.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ProceduralTexture")]
    [Obsolete]
    public class ProceduralTexturenameSet : LogicBlock
    {
        public Variable ProceduralTextureIn;

        [Parameter(VariableType.InArgument, typeof(string), Name = "name")]
        public Variable nameIn;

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
              // The string cast passes a null nameIn through unchanged to the name setter, while a
              // non-string value makes the cast throw before ProceduralTextureOut is set.
              v.name = ((System.String)nameIn.Value);
              ProceduralTextureOut.Value = v;
              ActivateTrigger();
              return;
            }
        }
    }
}
