/*
 * Supplies Screen.orientation as the value of the orientation variable, through the getter method
 * named in ParameterEvents. The block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("orientation", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescriptionAttribute("Return orientation (ScreenOrientation) property of Screen")]
	public class ScreenorientationGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate="orientationOut_onGetValue")]
		public	Variable 	orientation;
	    /// <summary>
	    /// The string in ParameterEvents must match this method's name.
	    /// </summary>
	    public void orientationOut_onGetValue(VariableEventArgs args) { 
	    	args.variableValue = UnityEngine.Screen.orientation;
		}
	}
}
