/*
 * Reads the alphaKeys array of a Gradient from GradientIn into alphakeysOut when the In entry
 * trigger fires. A null or non-Gradient input writes a message to errorMessage and fires the Error
 * trigger that OnInitializeDefaultData registers along with Exit.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("alphaKeys", "UnityEngine/Gradient", ParentName = "Gradient Get")]
    [VisualLogicBlockDescription("Return alphaKeys (GradientAlphaKey[]) property of Gradient")]
    public class GradientalphaKeysGet : LogicBlock
    {
        public Variable GradientIn;
    
    
        public Variable alphakeysOut;
    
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
            // The as cast yields null for a value of another type, so a mismatch gets the same
            // NULL message.
            Gradient gradient = GradientIn.Value as Gradient;
    
            if (gradient != null)
            {
    
    		// The GradientAlphaKey[] from the property is stored without conversion and is written
    		// only on success.
    		alphakeysOut.Value = gradient.alphaKeys;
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
