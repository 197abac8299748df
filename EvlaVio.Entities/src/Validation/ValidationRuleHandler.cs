/*
 * Signature for a validation rule that takes a target object and ValidationRuleArgs and returns a
 * bool.
 */
namespace EvlaVio.Entities.Validation
{
    public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
}
