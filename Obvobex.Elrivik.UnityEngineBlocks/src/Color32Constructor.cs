/*
 * Builds a UnityEngine.Color32 from the four byte inputs rIn, gIn, bIn and aIn, puts it in result
 * and echoes each input to its matching Out variable before firing the parameterless trigger. Any
 * exception raised along the way is caught and turned into a fixed errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Instance", "UnityEngine/Color32", ParentName= "Color32 Create")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Color32 Constructor

Input parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)

Output parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)
 - result (Instance of Color32)
 - errorMessage (String)
")]
    public class Color32Constructor : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable rIn;
        public Obvobex.Elrivik.Runtime.Variable rOut;
        public Obvobex.Elrivik.Runtime.Variable gIn;
        public Obvobex.Elrivik.Runtime.Variable gOut;
        public Obvobex.Elrivik.Runtime.Variable bIn;
        public Obvobex.Elrivik.Runtime.Variable bOut;
        public Obvobex.Elrivik.Runtime.Variable aIn;
        public Obvobex.Elrivik.Runtime.Variable aOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            try{
            // All four casts run before result is assigned, so if one fails neither result nor the
            // echo outputs are written. For example, inputs 255, 128, 0 and 255 give
            // Color32(255,128,0,255).
            result.Value = new UnityEngine.Color32((System.Byte)rIn.Value, (System.Byte)gIn.Value, (System.Byte)bIn.Value, (System.Byte)aIn.Value);
            rOut.Value = rIn.Value;
            gOut.Value = gIn.Value;
            bOut.Value = bIn.Value;
            aOut.Value = aIn.Value;
		    ActivateTrigger();
	    	} catch
		    {
			    // The caught exception is discarded, so the message is the same whatever the
			    // cause.
			    errorMessage.Value = "Object creation error!";
			    ActivateTrigger("Error");
	    	}
        }
    }
}
