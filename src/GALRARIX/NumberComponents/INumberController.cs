namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Receives the value changes typed or clicked for a number
    /// </summary>
    public interface INumberController
    {
        void SetValue(long NewValue);
        void ChangeValue(long ChangeAmount);
        void ClearValue();
    }
}
