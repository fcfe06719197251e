namespace Updater.Annotations
{
    public enum AssertionConditionType {
      /// <summary>
      /// The explicit zero makes IS_TRUE the default value; the rest follow as 1 to 3.
      /// </summary>
      IS_TRUE = 0, // condition is true
      IS_FALSE, // condition is false
      IS_NULL, // condition is null
      IS_NOT_NULL // condition is not null
    }
}
