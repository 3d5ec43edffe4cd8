/*
 * Offers SystemInfo.supportsShadows as a Boolean block output with no entry trigger. The value is
 * provided by a getter callback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsShadows", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsShadows (Boolean) property of SystemInfo")]
    public class SystemInfosupportsShadowsGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsShadowsOut_onGetValue")]
        public Variable supportsShadows;

        /// <summary>
        /// The delegate string in the attribute must match this name. Each call returns the current
        /// value without storing it.
        /// </summary>
        public void supportsShadowsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsShadows;
        }
    }
}
