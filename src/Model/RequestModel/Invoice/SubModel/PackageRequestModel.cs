/*
 * Describes one package with its quantity, codes and materials. ContainedPackage nests packages of
 * the same type, so a package can hold a tree of packages and goods items.
 * ReturnableMaterialIndicator reads false when unset.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class PackageRequestModel
    {
        public string Id { get; set; }
        public QuantityRequestModel Quantity { get; set; }
        public bool ReturnableMaterialIndicator { get; set; }
        public string PackageLevelCode { get; set; }
        public string PackagingTypeCode { get; set; }
        public List<string> PackingMaterial { get; set; }
        public List<PackageRequestModel> ContainedPackage { get; set; }
        public List<GoodsItemRequestModel> GoodsItem { get; set; }
        public List<DimensionRequestModel> MeasurementDimension { get; set; }
    }
}
