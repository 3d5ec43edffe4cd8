/*
 * Exposes Unity's Random.onUnitSphere, a random point on a radius-1 sphere, through a get handler
 * rather than a stored value.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "onUnitSphere", "UnityEngine/Random", ParentName = "Random Get" ),
    VisualLogicBlockDescription( "Return onUnitSphere (Vector3) property of Random" )]
    public class RandomonUnitSphereGet : LogicBlock
    {
    	/// <summary>
    	/// The handler is named by string here, so renaming the method below breaks the link.
    	/// </summary>
    	[ParameterEvents(OnGetValueDelegate="onUnitSphereOut_onGetValue")]
    	    public Variable onUnitSphere = new Variable();
    
    	    public void onUnitSphereOut_onGetValue(VariableEventArgs args)
    	    {
    	        args.variableValue = UnityEngine.Random.onUnitSphere;
    	    }
    	
    }
}
