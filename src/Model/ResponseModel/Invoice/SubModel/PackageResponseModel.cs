/*
 * One package: quantity, returnable flag, level and type codes, packing materials, goods items and
 * dimensions. ContainedPackage holds more packages of this same type, so packages can nest to any
 * depth, with no limit set here.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class PackageResponseModel
    {
        public string Id { get; set; }

        public QuantityResponseModel Quantity { get; set; }

        public bool ReturnableMaterialIndicator { get; set; }

        public string PackageLevelCode { get; set; }

        public string PackagingTypeCode { get; set; }

        public List<string> PackingMaterial { get; set; }

        public List<PackageResponseModel> ContainedPackage { get; set; }

        public List<GoodsItemResponseModel> GoodsItem { get; set; }

        public List<DimensionResponseModel> MeasurementDimension { get; set; }
    }
}
