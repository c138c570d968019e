<?xml version="1.0" encoding="UTF-8"?>
<!-- Original chain (cadena original) of a CFDI 3.3 Comprobante, written from the SAT's rules in Anexo 20:
     each attribute in its set order as |value (optional ones only when present), the whole between || and ||. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:cfdi="http://www.sat.gob.mx/cfd/3">
  <xsl:output method="text" encoding="UTF-8"/>

  <xsl:template match="/">
    <xsl:text>|</xsl:text>
    <xsl:apply-templates select="cfdi:Comprobante"/>
    <xsl:text>||</xsl:text>
  </xsl:template>

  <xsl:template match="@*">
    <xsl:value-of select="concat('|', normalize-space(.))"/>
  </xsl:template>

  <xsl:template match="cfdi:Comprobante">
    <xsl:value-of select="concat('|', normalize-space(@Version))"/>
    <xsl:apply-templates select="@Serie"/>
    <xsl:apply-templates select="@Folio"/>
    <xsl:value-of select="concat('|', normalize-space(@Fecha))"/>
    <xsl:apply-templates select="@FormaPago"/>
    <xsl:value-of select="concat('|', normalize-space(@NoCertificado))"/>
    <xsl:apply-templates select="@CondicionesDePago"/>
    <xsl:value-of select="concat('|', normalize-space(@SubTotal))"/>
    <xsl:apply-templates select="@Descuento"/>
    <xsl:value-of select="concat('|', normalize-space(@Moneda))"/>
    <xsl:apply-templates select="@TipoCambio"/>
    <xsl:value-of select="concat('|', normalize-space(@Total))"/>
    <xsl:value-of select="concat('|', normalize-space(@TipoDeComprobante))"/>
    <xsl:apply-templates select="@MetodoPago"/>
    <xsl:value-of select="concat('|', normalize-space(@LugarExpedicion))"/>
    <xsl:apply-templates select="@Confirmacion"/>
    <xsl:for-each select="cfdi:CfdiRelacionados">
      <xsl:value-of select="concat('|', normalize-space(@TipoRelacion))"/>
      <xsl:for-each select="cfdi:CfdiRelacionado">
        <xsl:value-of select="concat('|', normalize-space(@UUID))"/>
      </xsl:for-each>
    </xsl:for-each>
    <xsl:for-each select="cfdi:Emisor">
      <xsl:value-of select="concat('|', normalize-space(@Rfc))"/>
      <xsl:apply-templates select="@Nombre"/>
      <xsl:value-of select="concat('|', normalize-space(@RegimenFiscal))"/>
    </xsl:for-each>
    <xsl:for-each select="cfdi:Receptor">
      <xsl:value-of select="concat('|', normalize-space(@Rfc))"/>
      <xsl:apply-templates select="@Nombre"/>
      <xsl:apply-templates select="@ResidenciaFiscal"/>
      <xsl:apply-templates select="@NumRegIdTrib"/>
      <xsl:value-of select="concat('|', normalize-space(@UsoCFDI))"/>
    </xsl:for-each>
    <xsl:for-each select="cfdi:Conceptos/cfdi:Concepto">
      <xsl:value-of select="concat('|', normalize-space(@ClaveProdServ))"/>
      <xsl:apply-templates select="@NoIdentificacion"/>
      <xsl:value-of select="concat('|', normalize-space(@Cantidad))"/>
      <xsl:value-of select="concat('|', normalize-space(@ClaveUnidad))"/>
      <xsl:apply-templates select="@Unidad"/>
      <xsl:value-of select="concat('|', normalize-space(@Descripcion))"/>
      <xsl:value-of select="concat('|', normalize-space(@ValorUnitario))"/>
      <xsl:value-of select="concat('|', normalize-space(@Importe))"/>
      <xsl:apply-templates select="@Descuento"/>
      <xsl:for-each select="cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado">
        <xsl:value-of select="concat('|', normalize-space(@Base))"/>
        <xsl:value-of select="concat('|', normalize-space(@Impuesto))"/>
        <xsl:value-of select="concat('|', normalize-space(@TipoFactor))"/>
        <xsl:apply-templates select="@TasaOCuota"/>
        <xsl:apply-templates select="@Importe"/>
      </xsl:for-each>
      <xsl:for-each select="cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion">
        <xsl:value-of select="concat('|', normalize-space(@Base))"/>
        <xsl:value-of select="concat('|', normalize-space(@Impuesto))"/>
        <xsl:value-of select="concat('|', normalize-space(@TipoFactor))"/>
        <xsl:value-of select="concat('|', normalize-space(@TasaOCuota))"/>
        <xsl:value-of select="concat('|', normalize-space(@Importe))"/>
      </xsl:for-each>
    </xsl:for-each>
    <xsl:for-each select="cfdi:Impuestos">
      <xsl:for-each select="cfdi:Retenciones/cfdi:Retencion">
        <xsl:value-of select="concat('|', normalize-space(@Impuesto))"/>
        <xsl:value-of select="concat('|', normalize-space(@Importe))"/>
      </xsl:for-each>
      <xsl:apply-templates select="@TotalImpuestosRetenidos"/>
      <xsl:for-each select="cfdi:Traslados/cfdi:Traslado">
        <xsl:value-of select="concat('|', normalize-space(@Impuesto))"/>
        <xsl:value-of select="concat('|', normalize-space(@TipoFactor))"/>
        <xsl:value-of select="concat('|', normalize-space(@TasaOCuota))"/>
        <xsl:value-of select="concat('|', normalize-space(@Importe))"/>
      </xsl:for-each>
      <xsl:apply-templates select="@TotalImpuestosTrasladados"/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
