/*
 * Exposes Unity's global GUI.skin to the visual logic graph. The getter block reads it through a
 * value callback each time its output is asked for. The setter block assigns it when its entry
 * trigger fires and then continues the flow.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("skin", "UnityEngine/GUI", ParentName = "GUI Get")]
    [VisualLogicBlockDescriptionAttribute("Return skin (GUISkin) property of GUI")]
    public class GUIskinGet:LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="skinOut_onGetValue")]
        public Variable skin;

        /// <summary>
        /// Runs on each read of the skin output, so it always returns the skin that is current at
        /// that moment rather than a cached copy.
        /// </summary>
        public void skinOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.skin;
        }
    }

    [VisualLogicBlockAttribute("skin", "UnityEngine/GUI", ParentName = "GUI Set")]
    [VisualLogicBlockDescriptionAttribute("Sets skin (GUISkin) property of GUI")]
    public class GUIskinSet:LogicBlock
    {
        public Variable skin;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // The cast throws InvalidCastException if the input holds anything other than a
            // GUISkin; a null input is assigned as null.
            GUI.skin = (GUISkin)skin.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
