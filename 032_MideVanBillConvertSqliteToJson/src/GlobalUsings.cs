global using 其他项目 = MideVan.BillConvert.API.其他项目;
