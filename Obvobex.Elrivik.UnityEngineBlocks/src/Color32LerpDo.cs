/*
 * Interpolates between the Color32 values in aIn and bIn by tIn using Color32.Lerp and writes the
 * blend to result. It echoes the three inputs to their Out variables, then fires the parameterless
 * trigger followed by the custom triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Lerp", "UnityEngine/Color32", ParentName = "Color32 Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Color32.Lerp()

Input parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)

Output parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)
 - result (Color32)
")]
    public class Color32LerpDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable aIn;
        public Obvobex.Elrivik.Runtime.Variable aOut;
        public Obvobex.Elrivik.Runtime.Variable bIn;
        public Obvobex.Elrivik.Runtime.Variable bOut;
        public Obvobex.Elrivik.Runtime.Variable tIn;
        public Obvobex.Elrivik.Runtime.Variable tOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // Color32.Lerp clamps t to 0..1. For example, a=(0,0,0,255), b=(200,100,50,255) and
            // t=0.5 give (100,50,25,255). There is no Error trigger, so a failed cast throws out
            // of In.
            result.Value = UnityEngine.Color32.Lerp((UnityEngine.Color32)aIn.Value,(UnityEngine.Color32)bIn.Value,(System.Single)tIn.Value);
            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            tOut.Value = tIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            return;
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
