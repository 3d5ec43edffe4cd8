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
            // The "as" cast yields null both when nothing is connected and when the input holds
            // another type, so both cases take the Error path.
            Gradient t_Gradient_0 = GradientIn.Value as Gradient;
    
            if (t_Gradient_0 != null)
            {
    
    		// Unity returns a copy of the keys, so editing this array downstream leaves the
    		// gradient unchanged.
    		alphakeysOut.Value = t_Gradient_0.alphaKeys;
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
