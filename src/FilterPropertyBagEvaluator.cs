/*
 * Defines a delegate type for predicates that test a property against its source bag.
 */
namespace BeyondTVLibrary
{
    public delegate bool FilterPropertyBagEvaluator(PVSPropertyBag sourceBag, PVSProperty property);
}
