/*
 * Replaces the alphaKeys of a Gradient from GradientIn with the array in alphaKeysIn, then passes
 * the same Gradient on through GradientOut for chaining. A null or non-Gradient input changes
 * nothing, writes a message to errorMessage and fires the Error trigger registered in
 * OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("alphaKeys", "UnityEngine/Gradient", ParentName = "Gradient Set")]
    [VisualLogicBlockDescription("Sets alphaKeys (GradientAlphaKey[]) property of Gradient")]
    public class GradientalphaKeysSet : LogicBlock
    {
        public Variable GradientIn;
    
        public Variable alphaKeysIn;
    
        public Variable GradientOut;
    
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    	public Variable errorMessage;
    	
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
   	    	
        [EntryTrigger]
        public void In()
        {
            // Values of another type become null here and take the Error path.
            Gradient gradient = GradientIn.Value as Gradient;
    
            if (gradient != null)
            {
    
    		// A value that is not a GradientAlphaKey[] makes this cast throw before GradientOut is
    		// written or any trigger fires.
    		gradient.alphaKeys = (GradientAlphaKey[])alphaKeysIn.Value;
                    // The same Gradient instance goes out, so later blocks see the new alpha keys.
                    GradientOut.Value = gradient;
    
    		ActivateTrigger();
            }
            else
            {
    		errorMessage.Value = "Gradient is NULL";
    		ActivateTrigger("Error");
            }
    
        }
    }
    
}
