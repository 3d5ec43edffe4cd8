/*
 * Exposes Unity's Random.rotation, a random Quaternion, as an output variable whose value a get
 * handler supplies rather than stores.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "rotation", "UnityEngine/Random", ParentName = "Random Get" ),
    VisualLogicBlockDescription( "Return rotation (Quaternion) property of Random" )]
    public class RandomrotationGet : LogicBlock
    {
    	[ParameterEvents(OnGetValueDelegate="rotationOut_onGetValue")]
    	[Parameter( VariableType.OutputParameter, typeof(UnityEngine.Quaternion), Name="rotation")]
    	    public Variable rotation = new Variable();
    
    	    /// <summary>
    	    /// This name must match the OnGetValueDelegate string in the attribute above.
    	    /// </summary>
    	    public void rotationOut_onGetValue(VariableEventArgs args)
    	    {
    	        args.variableValue = UnityEngine.Random.rotation;
    	    }
    	
    }
}
