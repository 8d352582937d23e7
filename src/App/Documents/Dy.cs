using Entities;

namespace App.Documents
{
    /// <summary>
    /// The position conversion dialog under the name the document editor writes: the order
    /// dialog for one position (Data.OrderConversionForm), which reloads the document and the
    /// position from their ids.
    /// </summary>
    public class Dy : Data.OrderConversionForm
    {
        public Dy(Order order, OrderPosition2 position)
            : base(App.Entities.SalesOrder.LoadOrder(order.VorgangsID), DocumentPosition.FetchById(position.id))
        {
        }
    }
}
