/*
 * Exposes Unity's Random.rotationUniform, a uniformly distributed random rotation, through a get
 * handler on the rotationUniform variable.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "rotationUniform", "UnityEngine/Random", ParentName = "Random Get" ),
    VisualLogicBlockDescription( "Return rotationUniform (Quaternion) property of Random" )]
    public class RandomrotationUniformGet : LogicBlock
    {
    	[ParameterEvents(OnGetValueDelegate="rotationUniformOut_onGetValue")]
    	    public Variable rotationUniform = new Variable();
    
    	    /// <summary>
    	    /// The handler is found through the OnGetValueDelegate string, so this name and that
    	    /// string must change together.
    	    /// </summary>
    	    public void rotationUniformOut_onGetValue(VariableEventArgs args)
    	    {
    	        args.variableValue = UnityEngine.Random.rotationUniform;
    	    }
    	
    }
}
