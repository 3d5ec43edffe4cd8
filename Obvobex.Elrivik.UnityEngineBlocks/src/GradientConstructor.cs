/*
 * Creates a new Gradient and places it in result when the In entry trigger fires, then signals
 * success. OnInitializeDefaultData registers the Exit and Error triggers. Any exception during the
 * attempt is caught, turned into a fixed message in errorMessage and reported through the Error
 * trigger. The block takes no inputs, so each firing produces a fresh, separate Gradient.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Instance", "UnityEngine/Gradient", ParentName = "Gradient Create")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Gradient Constructor\r\n\r\n" +
                                                                                                                             "Output parameters:\r\n" +
                                                                                                                             " - result (Instance of Gradient)\r\n" +
                                                                                                                             " - errorMessage (String)\r\n")]
    public class GradientConstructor : Obvobex.Elrivik.Runtime.LogicBlock
    {
	public Obvobex.Elrivik.Runtime.Variable result;
    
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	   
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
	    try
	    {
	      // A new Gradient object is made on every call; earlier results held by downstream blocks
	      // are not reused or changed.
	      result.Value = new UnityEngine.Gradient();
	      // This call sits inside the try, so an exception raised while it runs is also caught;
	      // Error then fires even though result was already set.
	      ActivateTrigger();
	    }
	    catch
	    {
	      // The bare catch discards the exception's details, so only this fixed text reaches
	      // errorMessage.
	      errorMessage.Value = "Object creation error!";
	      ActivateTrigger("Error");
	    }
        }


    }
}
