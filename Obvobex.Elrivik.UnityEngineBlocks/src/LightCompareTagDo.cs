/*
 * Tests whether the light's GameObject has the tag in tagIn and exposes the answer both as the
 * boolean result output and as a branch. The tag is echoed to tagOut before branching.
 * OnInitializeDefaultData registers TRUE and FALSE; In fires FALSE by name on a mismatch and the
 * parameterless trigger on a match.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/Light",
        ParentName = "[Inherited] Light Do"), VisualLogicBlockDescription(
            "Light.CompareTag()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")
        , System.Obsolete]
    public class LightCompareTagDo : LogicBlock
    {
        public Variable LightIn;
        [Parameter((VariableType)2, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter((VariableType)1, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter((VariableType)2, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter((VariableType)2, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            ((LogicBlock)this).RegisterOutputTrigger("TRUE");
            ((LogicBlock)this).RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {
            // A direct cast rather than as, so unlike the message blocks, this block has no Error
            // branch.
            var light = (UnityEngine.Light) LightIn.Value;
            result.Value = light.CompareTag((string) tagIn.Value);
            tagOut.Value = tagIn.Value;
            // Reads back the bool just stored, so the branch taken always agrees with the
            // published result. For example, a tag of "Player" on a light whose GameObject is
            // untagged stores false and fires FALSE.
            if ((bool) result.Value)
            {
                ((LogicBlock) this).ActivateTrigger();
            }
            else
            {
                ((LogicBlock) this).ActivateTrigger("FALSE");
            }
        }
    }
}
