/*
 * Names four payment figures: payment, payoff and actual amounts, and due date.
 */
namespace SelsaTor.Views.Templates
{
    public enum MakePaymentField
    {
        PaymentAmount,
        PayoffAmount,
        DueDate,
        ActualAmount
    }
}
