/*
 * Describes a traded item: description, name, keyword, brand and model, buyer, seller and
 * manufacturer identifications, extra identifiers, origin country, commodity classifications and
 * item instances.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class ItemResponseModel
    {
        public string Description { get; set; }

        public string Name { get; set; }

        public string Keyword { get; set; }

        public string BrandName { get; set; }

        public string ModelName { get; set; }

        public string BuyersItemIdentification { get; set; }

        public string SellersItemIdentification { get; set; }

        public string ManufacturersItemIdentification { get; set; }

        /// <summary>
        /// Only the additional identifiers form a list; the three named identifications are single
        /// strings.
        /// </summary>
        public List<IdResponseModel> AdditionalItemIdentification { get; set; }

        public CountryResponseModel OriginCountry { get; set; }

        public List<ItemClassificationResponseModel> CommodityClassification { get; set; }

        public List<ItemInstanceResponseModel> ItemInstance { get; set; }
    }
}
